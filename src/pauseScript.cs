/*
 * Shows and hides a pause overlay and freezes or restores game time. The overlay is the object
 * tagged paused plus its first two children; each needs an Image, and the children also need a
 * Button. pause shows an interstitial ad, enables them and sets timeScale to 0, while Resume and
 * Menu disable them and set it back to 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Heyzap;
using UnityEngine.UI;
public class pauseScript : MonoBehaviour {

	public void pause()
	{ 
        
        HZInterstitialAd.Show();
        Time.timeScale = 0;
        // The tagged object must stay active for FindGameObjectWithTag to find it, so visibility
        // is switched through its Image and Button components instead of SetActive.
        GameObject.FindGameObjectWithTag("paused").GetComponent<Image>().enabled = true;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(0).GetComponent<Image>().enabled = true;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(0).GetComponent<Button>().interactable = true;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(1).GetComponent<Image>().enabled = true;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(1).GetComponent<Button>().interactable = true;
        
	}
		public void Menu () {
        GameObject.FindGameObjectWithTag("paused").GetComponent<Image>().enabled = false;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(0).GetComponent<Image>().enabled = false;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(0).GetComponent<Button>().interactable = false;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(1).GetComponent<Image>().enabled = false;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(1).GetComponent<Button>().interactable = false;
        // timeScale carries over across scene loads, so it is reset to 1 before MainMenu loads, or
        // that scene would start frozen.
        Time.timeScale = 1;
        Application.LoadLevel("MainMenu");
        HZInterstitialAd.Show();
    }
    public void Resume()
    {
        GameObject.FindGameObjectWithTag("paused").GetComponent<Image>().enabled = false;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(0).GetComponent<Image>().enabled = false;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(0).GetComponent<Button>().interactable = false;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(1).GetComponent<Image>().enabled = false;
        GameObject.FindGameObjectWithTag("paused").transform.GetChild(1).GetComponent<Button>().interactable = false;
        Time.timeScale = 1;
    }
}
