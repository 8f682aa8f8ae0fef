/*
 * Sets up Google Play billing on Awake, queries inventory for a fixed product list a second later,
 * and starts purchases whose product ids are built from a passed amount. Start zeroes the reward
 * counters in PlayerPrefs; CashADs and MedalAdds later add those counters to the saved totals,
 * save them, zero the counters and refresh the labels.
 */
using UnityEngine;
using UnityEngine.UI;
public class BuyProdectIAP : MonoBehaviour {

    public Text TxtDoller;
    public Text TxtMedal;
    // Use this for initialization
    void Awake () {

        string key = "your public key from the Android developer portal here";
        key = "YOUR_GOOGLE_PLAY_LICENSE_PUBLIC_KEY";
        GoogleIAB.init (key);
        // Delays the inventory query by one second through Invoke, so it runs after init has been
        // called.
        Invoke("InitialCall", 1);



    }
    void InitialCall()
    {

        string[] skus = new string[]{ "cash210", "cash450", "cash1150", "cash2400", "cash5000", "45medals", "97medals", "250medals", "520medals", "1200medals", "removeads"};
        GoogleIAB.queryInventory (skus);

    }
    void Start()
    {
        PlayerPrefs.SetInt("RewardCash", 0);
        PlayerPrefs.SetInt("RewardMedal", 0);
    }
    void Update () {
	
	}
    //cash
    public void BuyItemCash(int cash)
    {

        // An amount of 450 gives "cash450", an id in the queried list.
        GoogleIAB.purchaseProduct("cash"+cash);
        Debug.Log("cash" + cash);

    }
    //medale
    public void BuyItemMedal(int Medal)
    {

        // The number goes before the suffix here, so 97 gives "97medals".
        GoogleIAB.purchaseProduct(Medal+"medals");
        Debug.Log(Medal + "medals");
    }
   public void Removeads()
    {

        GoogleIAB.purchaseProduct("removeads");

    }
    public void CashADs()
    {

       // Reloads the saved total so the static field matches PlayerPrefs before the reward is
       // added.
       PlayerPref.TotalDoller= PlayerPrefs.GetInt("TotalDoller");
            PlayerPref.TotalDoller = PlayerPref.TotalDoller + PlayerPrefs.GetInt("RewardCash");
            PlayerPrefs.SetInt("TotalDoller", PlayerPref.TotalDoller);
            TxtDoller.text=PlayerPref.TotalDoller.ToString();
            // Zeroing the reward means that calling this again adds nothing more.
            PlayerPrefs.SetInt("RewardCash", 0);

    }
    public void MedalAdds()
    {
      
        PlayerPref.TotalMedal = PlayerPrefs.GetInt("TotalMedal");
        PlayerPref.TotalMedal = PlayerPref.TotalMedal + PlayerPrefs.GetInt("RewardMedal");
        PlayerPrefs.SetInt("TotalMedal", PlayerPref.TotalMedal);
        PlayerPrefs.SetInt("RewardMedal", 0);
        TxtMedal.text = PlayerPref.TotalMedal.ToString();
    }
}
