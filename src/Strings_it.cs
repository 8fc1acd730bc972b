/*
 * Italian UI text, one public static field per entry, read directly from the class so no component
 * instance is required. C# runs the initializers in declaration order on first use. appRater_TITLE
 * depends on that order, since it reads numberFul. All values are shared, non-readonly statics, so
 * assigning one anywhere changes it for every later reader.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Italian string table: the Italian text for every localised field StringsHandler reads.
/// </summary>
public class Strings_it : MonoBehaviour {
	
	public static string bt_play = "Gioca";
	public static string bt_newGame = "Nuova partita";
	public static string bt_share = "Condividi";
	public static string bt_tutorial = "Guida";
	public static string bt_feedback = "Scrivici";
	public static string bt_rate = "Dai 5 stelle";
	public static string bt_home = "Menu principale";
	public static string bt_quit = "Esci";
	public static string bt_continue = "Continua";
	public static string bt_noads = "Rimuovi pubblicità";
	public static string bt_cancel = "Annulla";
	public static string bt_credits = "chi siamo";
	/// <summary>
	/// The wording is attivo/disattivo here but sí/no in Spanish, so comparing against these
	/// strings cannot reveal a setting's state.
	/// </summary>
	public static string bt_on = "attivo";
	public static string bt_off = "disattivo";
	public static string bt_login = "accedi";
	public static string bt_logout = "disconnetti";
	public static string bt_leaderboard = "classifiche";
	public static string bt_achievements = "i miei obiettivi";
	public static string bt_restore = "ripristina acquisto";
	
	public static string lb_music = "musica";
	public static string lb_sounds = "suoni";
	public static string lb_nightTheme = "tema notte";
	/// <summary>
	/// These stay in lower-case English, identical in every table shown.
	/// </summary>
	public static string lb_gameCenter = "game center";
	public static string lb_googlePlay = "google play";
	public static string lb_topLevel = "numero più alto";
	public static string lb_highScore = "miglior punteggio";
	public static string lb_longestGame = "partita più lunga";
	public static string lb_gameCenterConnected = "connesso";
	
	/// <summary>
	/// Italian puts the number word after these: "Fai" then index 11, "dodici", for 12. No trailing
	/// space is stored, so the joining code adds one.
	/// </summary>
	public static string find = "Fai";
	public static string found = "Ecco";
	public static string gameOver = "Fine partita";
	public static string level = "livello";
	public static string points = "punti";
	public static string numberFul = "Numberful";
	
	public static string bestScore = "Miglior punteggio";
	public static string tooEasy = "Troppo facile!!! :)";
	
	public static string makeAPause = "Pausa";
	
	public static string tutorial_01_message1 = "La matematica non mente.";
	public static string tutorial_01_bt_start = "Inizia";
	
	public static string tutorial_02_message1 = "Somma i numeri scorrendo";
	
	public static string tutorial_03_message1 = "Ottimo! Ora prova tu!";
	public static string tutorial_03_bt_start = "Vai";
	
	public static string tutorial_04_message1 = "Più addendi, più punti";
	
	public static string tutorial_05_message1 = "Molto bene! E ora a tempo!";
	public static string tutorial_05_bt_start = "Avanti";
	
	public static string tutorial_06_message1 = "Usa il bonus tempo per avere più secondi";
	
	/// <summary>
	/// \n splits the message onto two lines; "#Numberful" is literal text.
	/// </summary>
	public static string tutorial_07_message1 = "Ecco fatto!\nBenvenuto in #Numberful!";
	public static string tutorial_07_bt_start = "Tutto chiaro!";
	
	
	/// <summary>
	/// Both platform titles are kept; nothing here selects one.
	/// </summary>
	public static string tutorial_07_popup_title_Android = "Google Play Giochi";
	public static string tutorial_07_popup_title_IOS = "Game Center";
	public static string tutorial_07_popup_text = "Vuoi accedere alle classifiche e agli obiettivi?";
	public static string tutorial_07_popup_yes = "Sì";
	public static string tutorial_07_popup_no = "No";
	
	/// <summary>
	/// The figures in these texts (7 seconds, 5 consecutive bonuses, number 30 and 4000 points) are
	/// typed as literals and appear in every table shown. A game-rule change has to be copied into
	/// each language by hand.
	/// </summary>
	public static string powerup_title_freeze = "Congela il tempo per 7 secondi";
	public static string powerup_description_freeze = "Ottieni questo premio dopo 5 bonus tempo consecutivi.";
	
	public static string powerup_title_skip = "Salta numero";
	public static string powerup_description_skip = "Si sblocca non appena raggiungi il numero 30.";
	
	public static string powerup_title_multiply = "Punti doppi";
	public static string powerup_description_multiply = "Supera i 4000 punti per sbloccarlo. Punta a vette inimmaginabili!";
	
	public static string powerup_title_unlocked = "Sbloccato";
	public static string powerup_description_unlocked = "Raccoglilo per sbloccarlo.";
	
	/// <summary>
	/// These are the text around a value: "Ho raggiunto", value, "su #Numberful. E tu?". Neither
	/// part has a space at the join, so the code that joins them supplies both.
	/// </summary>
	public static string share_message_part_1 = "Ho raggiunto";
	public static string share_message_part_2 = "su #Numberful. E tu?";
	
	/// <summary>
	/// Static initializers run in textual order, so numberFul is already "Numberful" here and the
	/// title reads "Valuta Numberful". If moved below, numberFul would still be null and the title
	/// would become "Valuta ".
	/// </summary>
	public static string appRater_TITLE = "Valuta "+numberFul;
	public static string appRater_MESSAGE = "Se questa app ti piace, lascia una valutazione. Grazie mille!";
	public static string appRater_NO = "No";
	public static string appRater_YES = "Valuta";
	public static string appRater_LATER = "Più tardi";
	
	/// <summary>
	/// There are 100 entries, and index n - 1 holds n: index 22 is "ventitré" for 23 and index 99
	/// is "cento". The List indexer throws ArgumentOutOfRangeException for 100 or more or for a
	/// negative index, so callers must map a number n to n - 1 and stay within 1 to 100.
	/// </summary>
	public static List<string> numbersInWords =new List<string>(new string[]{
		"uno","due","tre","quattro","cinque","sei","sette","otto","nove","dieci","undici","dodici","tredici","quattordici","quindici","sedici","diciassette","diciotto","diciannove","venti","ventuno","ventidue","ventitré","ventiquattro","venticinque","ventisei","ventisette","ventotto","ventinove","trenta","trentuno","trentadue","trentatré","trentaquattro","trentacinque","trentasei","trentasette","trentotto","trentanove","quaranta","quarantuno","quarantadue","quarantatré","quarantaquattro","quarantacinque","quarantasei","quarantasette","quarantotto","quarantanove","cinquanta","cinquantuno","cinquantadue","cinquantatré","cinquantaquattro","cinquantacinque","cinquantasei","cinquantasette","cinquantotto","cinquantanove","sessanta","sessantuno","sessantadue","sessantatré","sessantaquattro","sessantacinque","sessantasei","sessantasette","sessantotto","sessantanove","settanta","settantuno","settantadue","settantatré","settantaquattro","settantacinque","settantasei","settantasette","settantotto","settantanove","ottanta","ottantuno","ottantadue","ottantatré","ottantaquattro","ottantacinque","ottantasei","ottantasette","ottantotto","ottantanove","novanta","novantuno","novantadue","novantatré","novantaquattro","novantacinque","novantasei","novantasette","novantotto","novantanove","cento"
	});
	
	/// <summary>
	/// Boost options 1 to 3 name 70, 100 and 120 seconds, and options 4 to 6 a start from 5, 10 or
	/// 20. Option 7 combines options 3 and 6. All figures are literal text.
	/// </summary>
	public static string bt_boost = "Guarda un video e ottieni un potenziamento";
	public static string boost_title = "Scegli";
	public static string boost_name_1 = "70 secondi";
	public static string boost_name_2 = "100 secondi";
	public static string boost_name_3 = "120 secondi";
	public static string boost_name_4 = "Inizia da 5";
	public static string boost_name_5 = "Inizia da 10";
	public static string boost_name_6 = "Inizia da 20";
	public static string boost_name_7 = "120 sec, inizia da 20";
	
	/// <summary>
	/// These are a label and a button caption for the same unavailable state, as fixed text with no
	/// date filled in.
	/// </summary>
	public static string lb_boost_unavailbale = "Di nuovo disponibile domani";
	public static string bt_boost_unavailbale = "Altri potenziamenti domani";
	public static string bt_startWithBoost = "Ottieni un potenziamento";
}
