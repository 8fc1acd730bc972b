/*
 * Shows a dialog for a locked power-up. Start caches the localized titles and descriptions for the
 * current language. ShowDialog fills the dialog for the chosen power, stops the Countdown on
 * "Timer", opens the panel and hides the HUD controls. OnContinuePressed plays the disappear
 * animation and, 0.35 seconds later, RemovePanelWithDelay restarts the countdown, closes the panel
 * and shows the controls again.
 */
using UnityEngine;
using UnityEngine.UI;

public class DialogPowerLocked : MonoBehaviour
{
    private string string_title_freez;
    private string string_title_skip;
    private string string_title_multiply;
    private string string_description_freez;
    private string string_description_skip;
    private string string_description_multiply;

    public Text titleTXT;
    public Text descriptionTXT;
    public Image imageLocked;
    /// <summary>
    /// Indexed 0 for freez, 1 for skip and 2 for multiply, so it needs at least three entries.
    /// </summary>
    public Sprite[] imagesSprites;

    public GameObject panelDialog;

    public GameObject toolFreez;
    public GameObject toolSkip;
    public GameObject toolMultiply;

    /// <summary>
    /// Set when the dialog opens and cleared on the first continue press, so a second press does
    /// nothing.
    /// </summary>
    bool clickable;

    Animator dialogAnimator;

	// Use this for initialization
	void Start () {

        string_title_freez = StringsHandler.powerup_title_freeze_list[LanguagesDetector.languageToUse];
        string_description_freez = StringsHandler.powerup_description_freeze_list[LanguagesDetector.languageToUse];

        string_title_skip = StringsHandler.powerup_title_skip_list[LanguagesDetector.languageToUse];
        string_description_skip = StringsHandler.powerup_description_skip_list[LanguagesDetector.languageToUse];

        string_title_multiply = StringsHandler.powerup_title_multiply_list[LanguagesDetector.languageToUse];
        string_description_multiply = StringsHandler.powerup_description_multiply_list[LanguagesDetector.languageToUse];

        dialogAnimator = GetComponent<Animator>();
    }

    public void ShowDialog(string powerClicked)
    {

        // StopCountDown below sets GameStatus.isPause, so a second call while this dialog is open
        // returns here, as does a call during game over.
        if (GameStatus.isPause)
        {
            return;
        }

        clickable = true;

        // A name other than these three leaves the previous texts and sprite but still opens the
        // dialog.
        if (powerClicked.Equals("freez"))
        {
            titleTXT.text = string_title_freez;
            descriptionTXT.text = string_description_freez;
            imageLocked.sprite = imagesSprites[0];
        }else if (powerClicked.Equals("skip"))
        {
            titleTXT.text = string_title_skip;
            descriptionTXT.text = string_description_skip;
            imageLocked.sprite = imagesSprites[1];
        }else if (powerClicked.Equals("multiply"))
        {
            titleTXT.text = string_title_multiply;
            descriptionTXT.text = string_description_multiply;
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

    public void OnContinuePressed()
    {
        if (clickable)
        {
            clickable = false;
            dialogAnimator.SetTrigger("disappear");

            // The delay lets the disappear animation play before the panel is hidden.
            Invoke("RemovePanelWithDelay", 0.35f);

            
        }
    }

    public void RemovePanelWithDelay()
    {
        GameObject.Find("Timer").GetComponent<Countdown>().StartCountDown();
        panelDialog.SetActive(false);
        SetVisibleOrNotTexts(true);
    }
}
