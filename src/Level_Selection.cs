/*
 * Shows an interstitial ad, starts loading the loading scene and stores this object's level name
 * under the "level" preference key.
 */
using UnityEngine;



public class Level_Selection : MonoBehaviour {

    # region set level

    /// <summary>
    /// Set in the Inspector.
    /// </summary>
    public string level_name;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        
	}

    public void level(){

        Heyzap.HZInterstitialAd.Show();
        Application.LoadLevel("Loading_scene");
        PlayerPrefs.SetString("level", level_name);
    }

    #endregion
}
