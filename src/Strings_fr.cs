/*
 * French UI text, one public static field per entry, read straight from the class with no instance
 * or scene object. Static initializers run top to bottom on the class's first use, and
 * appRater_TITLE is the only one that reads another field. The values are shared app-wide and,
 * being static, are not serialized by Unity. numbersInWords holds 100 words, and compound forms
 * run much longer than their digits: index 96 is "quatre-vingt-dix-sept" for 97. Any text that
 * shows a number word needs room for it.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// French (fr) string table, read by StringsHandler. Keeps the fields and order of Strings_de.
/// </summary>
public class Strings_fr : MonoBehaviour {
	
	public static string bt_play = "Jouer";
	public static string bt_newGame = "Nouvelle partie";
	public static string bt_share = "Partager";
	public static string bt_tutorial = "Tutoriel";
	public static string bt_feedback = "Écris-nous";
	public static string bt_rate = "Donner 5 étoiles";
	public static string bt_home = "Menu principal";
	public static string bt_quit = "Quitter";
	public static string bt_continue = "Continuer";
	public static string bt_noads = "Supprimer les pubs";
	public static string bt_cancel = "Annuler";
	/// <summary>
	/// From here the bt_ captions are lower-case. The text appears exactly as stored, since this
	/// class applies no case change.
	/// </summary>
	public static string bt_credits ="à propos";
	/// <summary>
	/// These are plain text only. With oui/non here and sí/no in Spanish, comparing against these
	/// strings cannot tell a setting's state.
	/// </summary>
	public static string bt_on ="oui";
	public static string bt_off ="non";
	public static string bt_login ="se connecter";
	public static string bt_logout ="se déconnecter";
	public static string bt_leaderboard ="classements";
	public static string bt_achievements ="mes succès";
	public static string bt_restore="restaurer l'achat";
	
	public static string lb_music = "musique";
	public static string lb_sounds = "sons";
	public static string lb_nightTheme = "thème nuit";
	/// <summary>
	/// These are the same lower-case English service names as in every other table shown, and they
	/// are not translated.
	/// </summary>
	public static string lb_gameCenter ="game center";
	public static string lb_googlePlay ="google play";
	public static string lb_topLevel ="nombre le plus haut";
	public static string lb_highScore ="meilleur score";
	public static string lb_longestGame ="partie la plus longue";
	public static string lb_gameCenterConnected = "connecté";
	
	/// <summary>
	/// Worked example: find plus index 11 gives "Fais" and "douze" for 12. No trailing space is
	/// stored, so the joining code has to supply it.
	/// </summary>
	public static string find = "Fais";
	public static string found = "Ça fait";
	public static string gameOver = "Partie terminée";
	public static string level = "niveau";
	public static string points = "points";
	public static string numberFul ="Numberful";
	
	public static string bestScore = "Meilleur score";
	/// <summary>
	/// The space before "!!!" follows French punctuation and is part of the stored text, as in
	/// "Compris !" and "Et toi ?". Code that trims or rebuilds these strings must keep it.
	/// </summary>
	public static string tooEasy = "Trop facile !!! :)";
	
	public static string makeAPause = "Pause";
	
	public static string tutorial_01_message1 = "Les maths ne mentent pas.";
	public static string tutorial_01_bt_start = "Commencer";
	
	public static string tutorial_02_message1 = "Additionne les nombres en faisant glisser ton doigt";
	
	public static string tutorial_03_message1 = "Super ! À toi d'essayer !";
	public static string tutorial_03_bt_start = "C'est parti";
	
	public static string tutorial_04_message1 = "Plus il y a de nombres additionnés, plus tu gagnes de points";
	
	public static string tutorial_05_message1 = "Très bien ! Et maintenant, contre la montre !";
	public static string tutorial_05_bt_start = "Suivant";
	
	public static string tutorial_06_message1 = "Utilise le bonus de temps pour gagner des secondes";
	
	/// <summary>
	/// \n breaks the message onto two lines; "#Numberful" is literal text.
	/// </summary>
	public static string tutorial_07_message1 = "C'est tout !\nBienvenue dans #Numberful !";
	public static string tutorial_07_bt_start = "Compris !";
	
	
	public static string tutorial_07_popup_title_Android = "Google Play Jeux";
	public static string tutorial_07_popup_title_IOS = "Game Center";
	public static string tutorial_07_popup_text = "Veux-tu accéder aux classements et aux succès ?";
	public static string tutorial_07_popup_yes = "Oui";
	public static string tutorial_07_popup_no = "Non";
	
	/// <summary>
	/// The numbers below are typed by hand and must match the game's actual values.
	/// </summary>
	public static string powerup_title_freeze = "Geler le temps pendant 7 secondes";
	/// <summary>
	/// These figures are repeated in every table shown: 7 seconds, 5 consecutive time bonuses,
	/// number 30 and 4000 points. None is computed, so a rule change needs each language edited.
	/// </summary>
	public static string powerup_description_freeze = "Obtiens cette récompense après 5 bonus de temps consécutifs.";
	
	public static string powerup_title_skip = "Passer le nombre";
	public static string powerup_description_skip = "Se débloque dès que tu atteins le nombre 30.";
	
	public static string powerup_title_multiply = "Points doublés";
	public static string powerup_description_multiply = "Avec plus de 4000 points, tu peux le débloquer. Vise toujours plus haut !";
	
	public static string powerup_title_unlocked = "Débloqué";
	public static string powerup_description_unlocked = "Collecte ceci pour le débloquer.";
	
	/// <summary>
	/// Text before and after the inserted value.
	/// </summary>
	public static string share_message_part_1 = "J'ai atteint";
	/// <summary>
	/// The shared value goes between the parts: "J'ai atteint", value, "dans #Numberful. Et toi ?".
	/// Neither part carries a space at that edge, so the joining code adds both.
	/// </summary>
	public static string share_message_part_2 = "dans #Numberful. Et toi ?";
	
	/// <summary>
	/// Built from numberFul, which has to be declared above this field.
	/// </summary>
	public static string appRater_TITLE = "Noter "+numberFul;
	/// <summary>
	/// If numberFul were declared after appRater_TITLE, it would be null during this initializer.
	/// The concatenation would then quietly produce "Noter " instead of "Noter Numberful".
	/// </summary>
	public static string appRater_MESSAGE = "Si cette appli te plaît, prends un instant pour la noter. Merci beaucoup !";
	public static string appRater_NO = "Non";
	public static string appRater_YES = "Noter";
	public static string appRater_LATER = "Plus tard";
	
	/// <summary>
	/// Words for 1 to 100; index n - 1 holds n. Shown after find ("Fais") and found ("Ça fait").
	/// </summary>
	public static List<string> numbersInWords =new List<string>(new string[]{
		"un","deux","trois","quatre","cinq","six","sept","huit","neuf","dix","onze","douze","treize","quatorze","quinze","seize","dix-sept","dix-huit","dix-neuf","vingt","vingt et un","vingt-deux","vingt-trois","vingt-quatre","vingt-cinq","vingt-six","vingt-sept","vingt-huit","vingt-neuf","trente","trente et un","trente-deux","trente-trois","trente-quatre","trente-cinq","trente-six","trente-sept","trente-huit","trente-neuf","quarante","quarante et un","quarante-deux","quarante-trois","quarante-quatre","quarante-cinq","quarante-six","quarante-sept","quarante-huit","quarante-neuf","cinquante","cinquante et un","cinquante-deux","cinquante-trois","cinquante-quatre","cinquante-cinq","cinquante-six","cinquante-sept","cinquante-huit","cinquante-neuf","soixante","soixante et un","soixante-deux","soixante-trois","soixante-quatre","soixante-cinq","soixante-six","soixante-sept","soixante-huit","soixante-neuf","soixante-dix","soixante et onze","soixante-douze","soixante-treize","soixante-quatorze","soixante-quinze","soixante-seize","soixante-dix-sept","soixante-dix-huit","soixante-dix-neuf","quatre-vingts","quatre-vingt-un","quatre-vingt-deux","quatre-vingt-trois","quatre-vingt-quatre","quatre-vingt-cinq","quatre-vingt-six","quatre-vingt-sept","quatre-vingt-huit","quatre-vingt-neuf","quatre-vingt-dix","quatre-vingt-onze","quatre-vingt-douze","quatre-vingt-treize","quatre-vingt-quatorze","quatre-vingt-quinze","quatre-vingt-seize","quatre-vingt-dix-sept","quatre-vingt-dix-huit","quatre-vingt-dix-neuf","cent"
	});
	
	/// <summary>
	/// Boost options 1 to 3 name 70, 100 and 120 seconds, and options 4 to 6 name a starting number
	/// of 5, 10 or 20. Option 7 joins options 3 and 6. The figures are literal text in every table.
	/// </summary>
	public static string bt_boost = "Regarde une vidéo et obtiens un coup de pouce";
	public static string boost_title = "Fais ton choix";
	public static string boost_name_1 = "70 secondes";
	public static string boost_name_2 = "100 secondes";
	public static string boost_name_3 = "120 secondes";
	public static string boost_name_4 = "Commencer à 5";
	public static string boost_name_5 = "Commencer à 10";
	public static string boost_name_6 = "Commencer à 20";
	public static string boost_name_7 = "120 s, commencer à 20";
	
	/// <summary>
	/// These are a label and a button caption for the same unavailable state. Neither holds a date
	/// or count, only the fixed word for tomorrow.
	/// </summary>
	public static string lb_boost_unavailbale = "De nouveau disponible demain";
	public static string bt_boost_unavailbale = "D'autres coups de pouce demain";
	public static string bt_startWithBoost = "Obtenir un coup de pouce";
}
