/*
 * Shows a rewarded ad and, 3 seconds later, sets the static flag hp if the device reports network
 * reachability; nothing here resets hp.
 */
using UnityEngine;
using Heyzap;
using UnityEngine.UI;
public class watch_video_script : MonoBehaviour {
    public static bool hp = false;
    void Awake()
    {
        
       
    }
    public void watch()
    {
        HZIncentivizedAd.Show();
        Invoke("reward", 3.0f);
    }

    void reward()
    {
        if (!hp)
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork || Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                
                hp = true;
            }
        }
    }
}
