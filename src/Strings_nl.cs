/*
 * Holds the Dutch texts of the game as public static fields: button captions, settings labels,
 * target prompts, tutorial steps, power-up and booster texts, share and rating prompts, and the
 * words for 1 to 100. Every member is static, so the texts are read through the class name without
 * any instance. The fields are ordinary static fields, not constants. They are set once, in
 * declaration order, when the class is first used, which lets appRater_TITLE be built from
 * numberFul, and any code may reassign them afterwards. Strings_pt and Strings_ru declare the same
 * names in the same order, so a field added or renamed here is best mirrored in both.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Dutch (nl) string table, read by StringsHandler. Keeps the fields and order of Strings_de.
/// </summary>
public class Strings_nl : MonoBehaviour {
	
	public static string bt_play = "Spelen";
	public static string bt_newGame = "Nieuw spel";
	public static string bt_share = "Delen";
	public static string bt_tutorial = "Uitleg";
	public static string bt_feedback = "Schrijf ons";
	public static string bt_rate = "5 sterren geven";
	public static string bt_home = "Hoofdmenu";
	public static string bt_quit = "Afsluiten";
	public static string bt_continue = "Doorgaan";
	public static string bt_noads = "Advertenties verwijderen";
	public static string bt_cancel = "Annuleren";
	/// <summary>
	/// Captions from here to bt_restore are lowercase, while those above are capitalized. The text
	/// is used as typed, since nothing in this class changes case, and the other two tables keep
	/// the same split.
	/// </summary>
	public static string bt_credits ="over ons";
	public static string bt_on ="aan";
	public static string bt_off ="uit";
	public static string bt_login ="inloggen";
	public static string bt_logout ="uitloggen";
	public static string bt_leaderboard ="ranglijsten";
	public static string bt_achievements ="mijn prestaties";
	public static string bt_restore="aankoop herstellen";
	
	public static string lb_music = "muziek";
	public static string lb_sounds = "geluiden";
	public static string lb_nightTheme = "nachtthema";
	/// <summary>
	/// Both service names stay in English and lowercase, and hold the same text in all three
	/// tables.
	/// </summary>
	public static string lb_gameCenter ="game center";
	public static string lb_googlePlay ="google play";
	public static string lb_topLevel ="hoogste getal";
	public static string lb_highScore ="beste score";
	public static string lb_longestGame ="langste spel";
	public static string lb_gameCenterConnected = "verbonden";
	
	/// <summary>
	/// Neither find nor found ends with a space, so text appended after them needs its own
	/// separator.
	/// </summary>
	public static string find = "Maak";
	public static string found = "Dat is";
	public static string gameOver = "Spel voorbij";
	public static string level = "niveau";
	public static string points = "punten";
	/// <summary>
	/// The appRater_TITLE initializer reads this value once, at class initialization, and appends "
	/// beoordelen"; assigning numberFul later leaves that title as it was built.
	/// </summary>
	public static string numberFul ="Numberful";
	
	public static string bestScore = "Beste score";
	public static string tooEasy = "Te makkelijk!!! :)";
	
	public static string makeAPause = "Pauze";
	
	/// <summary>
	/// Tutorial texts are keyed by step, 01 to 07. Only steps 01, 03, 05 and 07 also have a
	/// bt_start caption; steps 02, 04 and 06 have just a message.
	/// </summary>
	public static string tutorial_01_message1 = "Wiskunde liegt niet.";
	public static string tutorial_01_bt_start = "Beginnen";
	
	public static string tutorial_02_message1 = "Tel de getallen op door te vegen";
	
	public static string tutorial_03_message1 = "Top! Probeer het nu zelf!";
	public static string tutorial_03_bt_start = "Aan de slag";
	
	public static string tutorial_04_message1 = "Hoe meer getallen je optelt, hoe meer punten";
	
	public static string tutorial_05_message1 = "Heel goed! En nu tegen de klok!";
	public static string tutorial_05_bt_start = "Verder";
	
	public static string tutorial_06_message1 = "Gebruik de tijdbonus voor meer seconden";
	
	/// <summary>
	/// The \n escape splits the message over two lines, and the hash sign is shown as typed, as in
	/// share_message_part_2.
	/// </summary>
	public static string tutorial_07_message1 = "Dat was het!\nWelkom bij #Numberful!";
	public static string tutorial_07_bt_start = "Begrepen!";
	
	
	public static string tutorial_07_popup_title_Android = "Google Play Games";
	public static string tutorial_07_popup_title_IOS = "Game Center";
	public static string tutorial_07_popup_text = "Wil je toegang tot de ranglijsten en prestaties?";
	public static string tutorial_07_popup_yes = "Ja";
	public static string tutorial_07_popup_no = "Nee";
	
	/// <summary>
	/// The numbers below are typed by hand and must match the game's actual values.
	/// </summary>
	public static string powerup_title_freeze = "Tijd 7 seconden bevriezen";
	public static string powerup_description_freeze = "Verdien deze beloning na 5 tijdbonussen op rij.";
	
	public static string powerup_title_skip = "Getal overslaan";
	public static string powerup_description_skip = "Dit wordt ontgrendeld zodra je het getal 30 bereikt.";
	
	public static string powerup_title_multiply = "Dubbele punten";
	public static string powerup_description_multiply = "Met meer dan 4000 punten kun je dit ontgrendelen. Streef naar ongekende hoogten!";
	
	public static string powerup_title_unlocked = "Ontgrendeld";
	public static string powerup_description_unlocked = "Verzamel dit om het te ontgrendelen.";
	
	/// <summary>
	/// Text before and after the inserted value; as in German, the verb comes after it.
	/// </summary>
	public static string share_message_part_1 = "Ik heb";
	/// <summary>
	/// Neither part has an edge space; joined with single spaces around a score of 1200, the
	/// message starts "Ik heb 1200 gehaald in".
	/// </summary>
	public static string share_message_part_2 = "gehaald in #Numberful. En jij?";
	
	/// <summary>
	/// Built from numberFul, which has to be declared above this field.
	/// </summary>
	public static string appRater_TITLE = numberFul+" beoordelen";
	/// <summary>
	/// appRater_NO and tutorial_07_popup_no hold the same word, but as separate fields each can be
	/// changed without touching the other.
	/// </summary>
	public static string appRater_MESSAGE = "Vind je deze app leuk? Geef hem dan een beoordeling. Hartelijk dank!";
	public static string appRater_NO = "Nee";
	public static string appRater_YES = "Beoordelen";
	public static string appRater_LATER = "Later";
	
	/// <summary>
	/// Words for 1 to 100; index n - 1 holds n. Shown after find ("Maak") and found ("Dat is").
	/// "één" carries accents so it does not read as the article "een".
	/// </summary>
	public static List<string> numbersInWords =new List<string>(new string[]{
		"één","twee","drie","vier","vijf","zes","zeven","acht","negen","tien","elf","twaalf","dertien","veertien","vijftien","zestien","zeventien","achttien","negentien","twintig","eenentwintig","tweeëntwintig","drieëntwintig","vierentwintig","vijfentwintig","zesentwintig","zevenentwintig","achtentwintig","negenentwintig","dertig","eenendertig","tweeëndertig","drieëndertig","vierendertig","vijfendertig","zesendertig","zevenendertig","achtendertig","negenendertig","veertig","eenenveertig","tweeënveertig","drieënveertig","vierenveertig","vijfenveertig","zesenveertig","zevenenveertig","achtenveertig","negenenveertig","vijftig","eenenvijftig","tweeënvijftig","drieënvijftig","vierenvijftig","vijfenvijftig","zesenvijftig","zevenenvijftig","achtenvijftig","negenenvijftig","zestig","eenenzestig","tweeënzestig","drieënzestig","vierenzestig","vijfenzestig","zesenzestig","zevenenzestig","achtenzestig","negenenzestig","zeventig","eenenzeventig","tweeënzeventig","drieënzeventig","vierenzeventig","vijfenzeventig","zesenzeventig","zevenenzeventig","achtenzeventig","negenenzeventig","tachtig","eenentachtig","tweeëntachtig","drieëntachtig","vierentachtig","vijfentachtig","zesentachtig","zevenentachtig","achtentachtig","negenentachtig","negentig","eenennegentig","tweeënnegentig","drieënnegentig","vierennegentig","vijfennegentig","zesennegentig","zevenennegentig","achtennegentig","negenennegentig","honderd"
	});
	
	public static string bt_boost = "Bekijk een video en krijg een booster";
	public static string boost_title = "Maak een keuze";
	/// <summary>
	/// The seconds and start numbers in these names are plain text, and nothing in this class ties
	/// them to what a booster grants, so a changed booster also needs its name edited here.
	/// </summary>
	public static string boost_name_1 = "70 seconden";
	public static string boost_name_2 = "100 seconden";
	public static string boost_name_3 = "120 seconden";
	public static string boost_name_4 = "Begin bij 5";
	public static string boost_name_5 = "Begin bij 10";
	public static string boost_name_6 = "Begin bij 20";
	public static string boost_name_7 = "120 sec, begin bij 20";
	
	public static string lb_boost_unavailbale = "Morgen weer beschikbaar";
	public static string bt_boost_unavailbale = "Morgen meer boosters";
	public static string bt_startWithBoost = "Krijg een booster";
}
