/*
 * Gates an object behind a rewarded video ad. While it is locked, Update polls ad readiness each
 * frame and shows either the video icon at full opacity or the lock icon at half opacity. A click
 * plays the ad when one is ready, or replays a popup animation otherwise. A finished ad writes 1
 * under the object's name in PlayerPrefs and unlocks the object in place, and Start reads that key
 * so the unlock persists across sessions.
 */
using UnityEngine;
using UnityEngine.Advertisements;


public class ElneRex_Rewaded_vieo_tk2d_finalFont : MonoBehaviour
{

    private SpriteRenderer gameObjectRenderer;
    private BoxCollider myBoxCollider;


    public Sprite lockIcon;
    public GameObject RewardedPopUp;
    public GameObject videoIcon;
    private Sprite videoIconSprite;

    private bool adAvailable;

    private string placementId = "rewardedVideo";

    void Start()
    {
        gameObjectRenderer = GetComponent<SpriteRenderer>();
        myBoxCollider = GetComponent<BoxCollider>();
        videoIconSprite = videoIcon.GetComponent<SpriteRenderer>().sprite;
        // A stored 1 means the ad was already watched; the unlock steps here mirror the Finished
        // case below.
        if (PlayerPrefs.GetInt(gameObject.name) == 1)
        {
            // Destroy is deferred to the end of the frame, so the following lines still run.
            Destroy(GetComponent<ElneRex_Rewaded_vieo_tk2d_finalFont>());
            gameObjectRenderer.color = new Color(1f, 1f, 1f, 1f);
            Destroy(videoIcon);
            videoIcon = null;
            GetComponent<BoxCollider>().enabled = true;
            GetComponent<tk2dButton>().enabled = true;
        }
    }

    void OnMouseDown()
    {
        Debug.Log("Clicked");
        if (adAvailable)
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show(placementId, options);
        }
        else
        {
            RewardedPopUp.GetComponentInChildren<Animator>().enabled = true;
            // Rebind resets the animator so the clip restarts from its first frame on each click.
            RewardedPopUp.GetComponentInChildren<Animator>().Rebind();
            RewardedPopUp.GetComponentInChildren<Animator>().Play("RewadedTxt");
        }
    }
    void Update()
    {
        // Once an unlock sets videoIcon to null, this check stops all further sprite and alpha
        // changes.
        if (myBoxCollider && videoIcon)
        {

            adAvailable = Advertisement.IsReady(placementId);

            if (!adAvailable)
            {
                videoIcon.GetComponent<SpriteRenderer>().sprite = lockIcon;
                gameObjectRenderer.color = new Color(1f, 1f, 1f, 0.5f);
            }
            else if (adAvailable)
            {
                videoIcon.GetComponent<SpriteRenderer>().sprite = videoIconSprite;
                gameObjectRenderer.color = new Color(1f, 1f, 1f, 1f);
            }
        }
    }

    private void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("-----------------------------Video completed - Offer a reward to the player-----------------------");
                PlayerPrefs.SetInt(gameObject.name, 1);
                Destroy(GetComponent<ElneRex_Rewaded_vieo_tk2d_finalFont>());
                gameObjectRenderer.color = new Color(1f, 1f, 1f, 1f);
                Destroy(videoIcon);
                videoIcon = null;
                GetComponent<BoxCollider>().enabled = true;
                GetComponent<tk2dButton>().enabled = true;
                break;
            // Skipped and Failed only log; no key is written, so the object stays locked.
            case ShowResult.Skipped:
                Debug.LogWarning("------------------------Video was skipped - Do NOT reward the player-------------------------------");
                break;
            case ShowResult.Failed:
                Debug.LogError("---------------------------------Video failed to show-------------------------------------");
                break;
        }
    }
}
