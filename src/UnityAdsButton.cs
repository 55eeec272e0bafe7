using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Rewarded-video button. It is clickable only while the placement is ready.
/// </summary>
[RequireComponent (typeof (Button))]
public class UnityAdsButton : MonoBehaviour
{

	Button adButton;
	public GameObject recompenza;
	int cont;
    //This is the ID that Unity has assigned to the game.

    //This correlates to the ads id's that will be called to be rewarded
    public string placementId = "rewardedVideo";
     string gameId = "YOUR_UNITY_GAME_ID";

	void Start () 
	{
		cont = 0;
		adButton = GetComponent<Button>();

		if (Advertisement.isSupported) 
		{
			Advertisement.Initialize(gameId);
		}
	}

	void Update () 
	{
		if (adButton) 
		{
			adButton.interactable = Advertisement.IsReady(placementId);
		}
	}

	public void ShowAd () 
	{
		// cont allows one ad per instance. It resets only in Start.
		if (cont == 0) 
		{
			ShowOptions options = new ShowOptions();
			options.resultCallback = HandleShowResult;
			Advertisement.Show(placementId, options);
			cont++;
		}
	}

	/// <summary>
	/// Only a finished video activates the reward object. Skipped or failed shows grant nothing.
	/// </summary>
	void HandleShowResult (ShowResult result) 
	{
		if (result == ShowResult.Finished) 
		{
			Debug.Log("Video completed - Offer a reward to the player");
			recompenza.SetActive(true);
		} 
		else if (result == ShowResult.Skipped) 
		{
			Debug.LogWarning("Video was skipped - Do NOT reward the player");
		} 
		else if (result == ShowResult.Failed) 
		{
			Debug.LogError("Video failed to show");
		}
	}
} 
