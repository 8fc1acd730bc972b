/*
 * Shows the fixed "power-up unlocked" dialog. The localized title and description are set once in
 * Start, and only the sprite changes for each power. Opening and closing follow the same steps as
 * the locked dialog: the countdown stops, the HUD controls hide, and after a continue press and a
 * 0.35-second delay both are restored.
 */
using UnityEngine;
using UnityEngine.UI;

public class DialogPowerUnLocked : MonoBehaviour
{

    private string string_title;
    private string string_description;


    public Text titleTXT;
    public Text descriptionTXT;
    public Image imageLocked;
    /// <summary>
    /// Indexed 0 for freez, 1 for skip and 2 for multiply.
    /// </summary>
    public Sprite[] imagesSprites;

    public GameObject panelDialog;

    public GameObject toolFreez;
    public GameObject toolSkip;
    public GameObject toolMultiply;

    bool clickable;

    Animator unlockAnimator;


    // Use this for initialization
    void Start()
    {
        string_title = StringsHandler.powerup_title_unlocked_list[LanguagesDetector.languageToUse];
        string_description = StringsHandler.powerup_description_unlocked_list[LanguagesDetector.languageToUse];

        titleTXT.text = string_title;
        descriptionTXT.text = string_description;

        unlockAnimator = GetComponent<Animator>();
    }
    
    public void ShowDialog(string powerClicked)
    {

        // Opening stops the countdown, which sets isPause, so repeated calls while the dialog is
        // shown return here.
        if (GameStatus.isPause)
        {
            return;
        }

        clickable = true;

        if (powerClicked.Equals("freez"))
        {
            imageLocked.sprite = imagesSprites[0];
        }
        else if (powerClicked.Equals("skip"))
        {
            imageLocked.sprite = imagesSprites[1];
        }
        else if (powerClicked.Equals("multiply"))
        {
            imageLocked.sprite = imagesSprites[2];
        }

        GameObject.Find("Timer").GetComponent<Countdown>().StopCountDown();

        panelDialog.SetActive(true);
        GetComponent<Animator>().SetTrigger("appear");
        SetVisibleOrNotTexts(false);
        
    }

    public void SetVisibleOrNotTexts(bool isVisible)
    {
        GameObject.Find("Button").GetComponent<Image>().enabled = isVisible;

        GameObject.Find("CurrentCounterText").GetComponent<Text>().enabled = isVisible;
        toolFreez.SetActive(isVisible);
        toolSkip.SetActive(isVisible);
        toolMultiply.SetActive(isVisible);

    }

    /// <summary>
    /// Goes through ShowDialog, so it also does nothing while the game is paused.
    /// </summary>
    public void AutoShow(string powered)
    {
        ShowDialog(powered);
        
    }

    public void OnContinuePressed()
    {
        if (clickable)
        {
            clickable = false;
            unlockAnimator.SetTrigger("disappear");

            Invoke("RemovePanelWithDelay", 0.35f);

        }
    }

    /// <summary>
    /// Restarts the countdown before the panel is removed.
    /// </summary>
    public void RemovePanelWithDelay()
    {
        GameObject.Find("Timer").GetComponent<Countdown>().StartCountDown();
        panelDialog.SetActive(false);
        SetVisibleOrNotTexts(true);
    }
}
