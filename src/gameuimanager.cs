/*
 * Runs the round intro as a timed chain: 1.5 seconds after start a round banner appears, 3 seconds
 * later the fight banner, and 2 seconds after that the controls and the real enemy.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class gameuimanager : MonoBehaviour
{
    public GameObject round1_image, round_2_image,round_3_image,fight,controlsui,realenemy,fakeenemy;
	// Use this for initialization
	void Start () {
        Invoke("round", 1.5f);
	}
    void round()
    {
        // Reads the saved round index; any value other than 0, 1 or 2 shows no banner, but the
        // chain still continues.
        if (PlayerPrefs.GetInt("round") == 0)
        {
            round1_image.SetActive(true);
            round_2_image.SetActive(false);
            round_3_image.SetActive(false);

        }
        else if (PlayerPrefs.GetInt("round") == 1)
        {
            round_2_image.SetActive(true);
            round_3_image.SetActive(false);
            round1_image.SetActive(false);

        }
        else if(PlayerPrefs.GetInt("round") == 2)
        {
            round_3_image.SetActive(true);
            round_2_image.SetActive(false);
            round1_image.SetActive(false);

        }
        // Invoke finds the method by name and runs on scaled time, so renaming fightround breaks
        // the chain and a timeScale of 0 holds it.
        Invoke("fightround", 3f);
    }
    void fightround()
    {
        round1_image.SetActive(false);
        round_2_image.SetActive(false);
        round_3_image.SetActive(false);
        fight.SetActive(true);
        Invoke("controls", 2f);
    }
    void controls()
    {
        fight.SetActive(false);
        controlsui.SetActive(true);
        fakeenemy.SetActive(false);
        realenemy.SetActive(true);
    }
}
