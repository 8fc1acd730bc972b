/*
 * Holds the Czech interface text as public static fields, so other code reads them through the
 * type name and needs no component instance. The class derives from MonoBehaviour but defines no
 * methods. Every value is set by a static field initializer, and these run in declaration order
 * when the type is first used. No field is const or readonly, and both lists can be changed, so a
 * change made anywhere at runtime is seen by every reader.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Field names match those in Strings_de, except numbersInWords_alt, which only this class
/// declares.
/// </summary>
public class Strings_cz : MonoBehaviour {
	
	/// <summary>
	/// Captions are stored exactly as written and their capitalisation varies, as "Hrát" against
	/// "tvůrci", so code that wants one case for all of them has to convert it itself.
	/// </summary>
	public static string bt_play = "Hrát";
	public static string bt_newGame = "Nová hra";
	public static string bt_share = "Sdílet své skóre";
	public static string bt_tutorial = "Tutoriál";
	public static string bt_feedback = "Zpětná vazba";
	public static string bt_rate = "Hodnotit 5 hvězdami";
	public static string bt_home = "Domů";
	public static string bt_quit = "Ukončit";
	public static string bt_continue = "Pokračovat";
	public static string bt_noads = "Odstranit reklamy";
	public static string bt_cancel = "Storno";
	public static string bt_credits ="tvůrci";
	public static string bt_on ="zapnuto";
	public static string bt_off ="vypnuto";
	public static string bt_login ="přihlásit se";
	public static string bt_logout ="odhlásit se";
	public static string bt_leaderboard ="žebříčky";
	public static string bt_achievements ="úspěchy";
	public static string bt_restore="obnovit nákupy";

	/// <summary>
	/// The two service names are kept in lower case like the other entries in this group. They are
	/// ordinary strings, not identifiers of those services.
	/// </summary>
	public static string lb_music = "hudba";
	public static string lb_sounds = "zvuky";
	public static string lb_nightTheme = "noční vzhled";
	public static string lb_gameCenter ="game center";
	public static string lb_googlePlay ="google play";
	public static string lb_topLevel ="nejvyšší číslo";
	public static string lb_highScore ="nejvyšší skóre";
	public static string lb_longestGame ="nejdelší hra";
	public static string lb_gameCenterConnected = "připojeno";

	/// <summary>
	/// find and found are short lead-ins with no trailing space or punctuation, so whatever follows
	/// them must be joined with its own separator.
	/// </summary>
	public static string find = "Získejte";
	public static string found = "To je";
	public static string gameOver = "Konec hry";
	public static string level = "Úroveň";
	public static string points = "bodů";
	/// <summary>
	/// numberFul must stay above appRater_TITLE, which concatenates it. Static initializers run top
	/// to bottom, so if this line moved below, numberFul would still be null at that point and the
	/// title would become "Hodnotit " with only a trailing space.
	/// </summary>
	public static string numberFul ="Numberful";

	public static string bestScore = "Nejlepší skóre";
	public static string tooEasy = "Příliš snadné!!! :)";

	public static string makeAPause = "Pozastaveno";

	/// <summary>
	/// The \n escape splits the message into two displayed lines: "Pamatujte," and "matika nelže.".
	/// </summary>
	public static string tutorial_01_message1 = "Pamatujte,\nmatika nelže.";
	public static string tutorial_01_bt_start = "Začít";

	public static string tutorial_02_message1 = "přejeďte mezi čísly,\nabyste je sečetli";

	public static string tutorial_03_message1 = "Skvěle! Pokračujeme.";
	public static string tutorial_03_bt_start = "Pokračovat";

	public static string tutorial_04_message1 = "získejte delší součty\nk získání více bodů";

	public static string tutorial_05_message1 = "Úžasné!\nTeď k tomu přidáme čas.";
	public static string tutorial_05_bt_start = "Pokračovat";

	public static string tutorial_06_message1 = "seberte časový bonus\nk přidání dodatečných sekund";

	public static string tutorial_07_message1 = "Vítejte v Numberful.";
	public static string tutorial_07_bt_start = "Hotovo";
	
	
	/// <summary>
	/// The Android and iOS titles are alternatives for the same prompt. The text, yes and no
	/// strings below are shared by both.
	/// </summary>
	public static string tutorial_07_popup_title_Android = "Hry Google Play";
	public static string tutorial_07_popup_title_IOS = "Game Center";

	public static string tutorial_07_popup_text = "Chcete odemknout úspěchy a přístup k celosvětovým žebříčkům?";
	public static string tutorial_07_popup_yes = "Ano";
	public static string tutorial_07_popup_no = "Ne";

	/// <summary>
	/// The figures in these texts (7 seconds, 5 bonuses, the number 30, 4000 points) are plain
	/// text. No value in this class is tied to them, so changing a game rule means editing the
	/// wording by hand in each language class.
	/// </summary>
	public static string powerup_title_freeze = "Zmrazit čas na 7 sekund";
	public static string powerup_description_freeze = "K odemčení seberte 5 po sobě jdoucích časových bonusů.";

	public static string powerup_title_skip = "Přeskočit číslo";
	public static string powerup_description_skip = "K odemčení dosáhněte čísla 30.";

	public static string powerup_title_multiply = "Dvakrát více bodů";
	public static string powerup_description_multiply = "K odemčení získejte ≥ 4000 bodů.";

	public static string powerup_title_unlocked = "Odemčeno";
	public static string powerup_description_unlocked = "K zapnutí vylepšení seberte tento odznak ve svých součtech.";

	/// <summary>
	/// Neither part carries a space at its edge, so code that puts a score or other text between
	/// them must add the spacing.
	/// </summary>
	public static string share_message_part_1 = "Dosaženo";
	public static string share_message_part_2 = "v #Numberful. A co ty?";

	/// <summary>
	/// The concatenation is evaluated once, during static initialization, so assigning a new value
	/// to numberFul later does not change this title.
	/// </summary>
	public static string appRater_TITLE = "Hodnotit "+numberFul;
	public static string appRater_MESSAGE = "Pokud vás hra baví, ohodnoťte ji 5 hvězdami. Děkujeme!";
	public static string appRater_NO = "Ne";
	public static string appRater_YES = "Ohodnotit";
	public static string appRater_LATER = "Později";
	
	/// <summary>
	/// Accusative forms of 1 through 100. Index i holds the word for i + 1, so index 0 is
	/// "jedničku" and index 99 is "stovku". Compound numbers are hyphenated, as "dvacet-jedničku"
	/// for 21. The list has 100 entries, and reading any index outside 0 to 99 throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public static List<string> numbersInWords =new List<string>(new string[]{
		"jedničku","dvojku","trojku","čtverku","pětku","šestku","sedmičku","osmičku","devítku","desítku","jedenáctku","dvanáctku","třináctku","čtrnáctku","patnáctku","šestnáctku","sedmnáctku","osmnáctku","devatenáctku","dvacítku","dvacet-jedničku","dvacet-dvojku","dvacet-trojku","dvacet-čtverku","dvacet-pětku","dvacet-šestku","dvacet-sedmičku","dvacet-osmičku","dvacet-devítku","třicítku","třicet-jedničku","třicet-dvojku","třicet-trojku","třicet-čtverku","třicet-pětku","třicet-šestku","třicet-sedmičku","třicet-osmičku","třicet-devítku","čtyřicítku","čtyřicet-jedničku","čtyřicet-dvojku","čtyřicet-trojku","čtyřicet-čtverku","čtyřicet-pětku","čtyřicet-šestku","čtyřicet-sedmičku","čtyřicet-osmičku","čtyřicet-devítku","padesátku","padesát-jedničku","padesát-dvojku","padesát-trojku","padesát-čtverku","padesát-pětku","padesát-šestku","padesát-sedmičku","padesát-osmičku","padesát-devítku","šedesátku","šedesát-jedničku","šedesát-dvojku","šedesát-trojku","šedesát-čtverku","šedesát-pětku","šedesát-šestku","šedesát-sedmičku","šedesát-osmičku","šedesát-devítku","sedmdesátku","sedmdesát-jedničku","sedmdesát-dvojku","sedmdesát-trojku","sedmdesát-čtverku","sedmdesát-pětku","sedmdesát-šestku","sedmdesát-sedmičku","sedmdesát-osmičku","sedmdesát-devítku","osmdesátku","osmdesát-jedničku","osmdesát-dvojku","osmdesát-trojku","osmdesát-čtverku","osmdesát-pětku","osmdesát-šestku","osmdesát-sedmičku","osmdesát-osmičku","osmdesát-devítku","devadesátku","devadesát-jedničku","devadesát-dvojku","devadesát-trojku","devadesát-čtverku","devadesát-pětku","devadesát-šestku","devadesát-sedmičku","devadesát-osmičku","devadesát-devítku","stovku"
	});
	/// <summary>
	/// Nominative forms in the same order and length as numbersInWords, so the same index names the
	/// same number in both lists. For example, index 20 is "dvacet-jednička" here and
	/// "dvacet-jedničku" there, both meaning 21. Editing one list without the other breaks that
	/// pairing.
	/// </summary>
	public static List<string> numbersInWords_alt =new List<string>(new string[]{
		"jednička","dvojka","trojka","čtverka","pětka","šestka","sedmička","osmička","devítka","desítka","jedenáctka","dvanáctka","třináctka","čtrnáctka","patnáctka","šestnáctka","sedmnáctka","osmnáctka","devatenáctka","dvacítka","dvacet-jednička","dvacet-dvojka","dvacet-trojka","dvacet-čtverka","dvacet-pětka","dvacet-šestka","dvacet-sedmička","dvacet-osmička","dvacet-devítka","třicítka","třicet-jednička","třicet-dvojka","třicet-trojka","třicet-čtverka","třicet-pětka","třicet-šestka","třicet-sedmička","třicet-osmička","třicet-devítka","čtyřicítka","čtyřicet-jednička","čtyřicet-dvojka","čtyřicet-trojka","čtyřicet-čtverka","čtyřicet-pětka","čtyřicet-šestka","čtyřicet-sedmička","čtyřicet-osmička","čtyřicet-devítka","padesátka","padesát-jednička","padesát-dvojka","padesát-trojka","padesát-čtverka","padesát-pětka","padesát-šestka","padesát-sedmička","padesát-osmička","padesát-devítka","šedesátka","šedesát-jednička","šedesát-dvojka","šedesát-trojka","šedesát-čtverka","šedesát-pětka","šedesát-šestka","šedesát-sedmička","šedesát-osmička","šedesát-devítka","sedmdesátka","sedmdesát-jednička","sedmdesát-dvojka","sedmdesát-trojka","sedmdesát-čtverka","sedmdesát-pětka","sedmdesát-šestka","sedmdesát-sedmička","sedmdesát-osmička","sedmdesát-devítka","osmdesátka","osmdesát-jednička","osmdesát-dvojka","osmdesát-trojka","osmdesát-čtverka","osmdesát-pětka","osmdesát-šestka","osmdesát-sedmička","osmdesát-osmička","osmdesát-devítka","devadesátka","devadesát-jednička","devadesát-dvojka","devadesát-trojka","devadesát-čtverka","devadesát-pětka","devadesát-šestka","devadesát-sedmička","devadesát-osmička","devadesát-devítka","stovka"
	});

	/// <summary>
	/// The numbers 1 to 7 exist only in the field names. The seconds and starting values live only
	/// inside the text, and the seventh entry combines 120 seconds with starting from 20.
	/// </summary>
	public static string bt_boost = "Podívejte se na video a začněte s pomocí";
	public static string boost_title = "Vyberte si pomoc";
	public static string boost_name_1 = "70 sekund";
	public static string boost_name_2 = "100 sekund";
	public static string boost_name_3 = "120 sekund";
	public static string boost_name_4 = "Začít od 5";
	public static string boost_name_5 = "Začít od 10";
	public static string boost_name_6 = "Začít od 20";
	public static string boost_name_7 = "120 sek, začít od 20";

	/// <summary>
	/// These are two wordings of the same message, that help is available again tomorrow. Both
	/// field names are spelled "unavailbale", so any reference must use that exact spelling.
	/// </summary>
	public static string lb_boost_unavailbale = "K dispozici znovu zítra";
	public static string bt_boost_unavailbale = "Další pomoc zítra";
	public static string bt_startWithBoost = "Začněte s pomocí";
}
