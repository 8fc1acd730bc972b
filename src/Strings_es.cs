/*
 * Spanish UI text, one public static field per entry, read straight from the class with no
 * instance or scene object. Fields are grouped by prefix: bt_ button captions and lb_ labels, then
 * in-game messages, tutorial steps, power-ups, sharing, the rating dialog, number words and boost
 * offers. C# runs these static initializers in textual order on the class's first use, and this
 * matters only for appRater_TITLE. The values are static, so they are shared app-wide, and Unity
 * does not serialize them, so they cannot be edited in the Inspector. numbersInWords has exactly
 * 100 entries, so indexing it at 100 or above throws ArgumentOutOfRangeException.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Spanish (es) string table, read by StringsHandler. Keeps the fields and order of Strings_de.
/// </summary>
public class Strings_es : MonoBehaviour {
	
	public static string bt_play = "Jugar";
	public static string bt_newGame = "Nueva partida";
	public static string bt_share = "Compartir";
	public static string bt_tutorial = "Tutorial";
	public static string bt_feedback = "Escríbenos";
	public static string bt_rate = "Dar 5 estrellas";
	public static string bt_home = "Menú principal";
	public static string bt_quit = "Salir";
	public static string bt_continue = "Continuar";
	public static string bt_noads = "Quitar anuncios";
	public static string bt_cancel = "Cancelar";
	public static string bt_credits ="sobre nosotros";
	/// <summary>
	/// These are plain captions, and the wording differs per table: sí/no here, oui/non in French,
	/// attivo/disattivo in Italian. Comparing against these strings therefore cannot tell a
	/// setting's state across languages.
	/// </summary>
	public static string bt_on ="sí";
	public static string bt_off ="no";
	public static string bt_login ="iniciar sesión";
	public static string bt_logout ="cerrar sesión";
	public static string bt_leaderboard ="clasificaciones";
	public static string bt_achievements ="mis logros";
	public static string bt_restore="restaurar compra";
	
	public static string lb_music = "música";
	public static string lb_sounds = "sonidos";
	public static string lb_nightTheme = "tema nocturno";
	/// <summary>
	/// These two labels keep the same lower-case English service names in every table shown and are
	/// not translated.
	/// </summary>
	public static string lb_gameCenter ="game center";
	public static string lb_googlePlay ="google play";
	public static string lb_topLevel ="número más alto";
	public static string lb_highScore ="mejor puntuación";
	public static string lb_longestGame ="partida más larga";
	public static string lb_gameCenterConnected = "conectado";
	
	/// <summary>
	/// No trailing space is stored after "Haz" or "Eso es", so any separator before the number word
	/// has to be added by the code that joins them.
	/// </summary>
	public static string find = "Haz";
	public static string found = "Eso es";
	public static string gameOver = "Fin de la partida";
	public static string level = "nivel";
	public static string points = "puntos";
	/// <summary>
	/// The product name stays in English. appRater_TITLE concatenates it, so renaming or moving
	/// this field affects that title too.
	/// </summary>
	public static string numberFul ="Numberful";
	
	public static string bestScore = "Mejor puntuación";
	public static string tooEasy = "¡¡¡Demasiado fácil!!! :)";
	
	public static string makeAPause = "Pausa";
	
	public static string tutorial_01_message1 = "Las matemáticas no mienten.";
	public static string tutorial_01_bt_start = "Empezar";
	
	public static string tutorial_02_message1 = "Suma los números deslizando el dedo";
	
	public static string tutorial_03_message1 = "¡Genial! ¡Ahora pruébalo tú!";
	public static string tutorial_03_bt_start = "Vamos";
	
	public static string tutorial_04_message1 = "Cuantos más sumandos, más puntos";
	
	public static string tutorial_05_message1 = "¡Muy bien! ¡Y ahora, contrarreloj!";
	public static string tutorial_05_bt_start = "Siguiente";
	
	public static string tutorial_06_message1 = "Usa el bonus de tiempo para conseguir más segundos";
	
	/// <summary>
	/// \n is a C# escape, so this message renders on two lines; the # before Numberful is literal
	/// text, not markup.
	/// </summary>
	public static string tutorial_07_message1 = "¡Eso es todo!\n¡Bienvenido a #Numberful!";
	public static string tutorial_07_bt_start = "¡Entendido!";
	
	
	public static string tutorial_07_popup_title_Android = "Google Play Juegos";
	public static string tutorial_07_popup_title_IOS = "Game Center";
	public static string tutorial_07_popup_text = "¿Quieres acceder a las clasificaciones y los logros?";
	public static string tutorial_07_popup_yes = "Sí";
	public static string tutorial_07_popup_no = "No";
	
	/// <summary>
	/// The numbers below are typed by hand and must match the game's actual values.
	/// </summary>
	public static string powerup_title_freeze = "Congelar el tiempo durante 7 segundos";
	/// <summary>
	/// The same figures appear in every table shown: 7 seconds, 5 bonuses in a row, number 30 and
	/// 4000 points. A rule change means editing each language.
	/// </summary>
	public static string powerup_description_freeze = "Consigue esta recompensa tras 5 bonus de tiempo seguidos.";
	
	public static string powerup_title_skip = "Saltar número";
	public static string powerup_description_skip = "Se desbloquea en cuanto alcances el número 30.";
	
	public static string powerup_title_multiply = "Puntos dobles";
	public static string powerup_description_multiply = "Con más de 4000 puntos puedes desbloquearlo. ¡Aspira a lo más alto!";
	
	public static string powerup_title_unlocked = "Desbloqueado";
	public static string powerup_description_unlocked = "Reúne esto para desbloquearlo.";
	
	/// <summary>
	/// Text before and after the inserted value.
	/// </summary>
	public static string share_message_part_1 = "He alcanzado";
	/// <summary>
	/// Neither part has a space at its joining edge. "He alcanzado", the value and "en #Numberful.
	/// ¿Y tú?" read correctly only if the joining code puts a space on both sides of the value.
	/// </summary>
	public static string share_message_part_2 = "en #Numberful. ¿Y tú?";
	
	/// <summary>
	/// Built from numberFul, which has to be declared above this field.
	/// </summary>
	public static string appRater_TITLE = "Valorar "+numberFul;
	/// <summary>
	/// If numberFul were declared below appRater_TITLE, it would still be null when the title is
	/// built. Concatenating null yields an empty string, so the title would silently become
	/// "Valorar " rather than "Valorar Numberful".
	/// </summary>
	public static string appRater_MESSAGE = "Si te gusta esta aplicación, valórala, por favor. ¡Muchas gracias!";
	public static string appRater_NO = "No";
	public static string appRater_YES = "Valorar";
	public static string appRater_LATER = "Más tarde";
	
	/// <summary>
	/// Words for 1 to 100; index n - 1 holds n. Shown after find ("Haz") and found ("Eso es").
	/// </summary>
	public static List<string> numbersInWords =new List<string>(new string[]{
		"uno","dos","tres","cuatro","cinco","seis","siete","ocho","nueve","diez","once","doce","trece","catorce","quince","dieciséis","diecisiete","dieciocho","diecinueve","veinte","veintiuno","veintidós","veintitrés","veinticuatro","veinticinco","veintiséis","veintisiete","veintiocho","veintinueve","treinta","treinta y uno","treinta y dos","treinta y tres","treinta y cuatro","treinta y cinco","treinta y seis","treinta y siete","treinta y ocho","treinta y nueve","cuarenta","cuarenta y uno","cuarenta y dos","cuarenta y tres","cuarenta y cuatro","cuarenta y cinco","cuarenta y seis","cuarenta y siete","cuarenta y ocho","cuarenta y nueve","cincuenta","cincuenta y uno","cincuenta y dos","cincuenta y tres","cincuenta y cuatro","cincuenta y cinco","cincuenta y seis","cincuenta y siete","cincuenta y ocho","cincuenta y nueve","sesenta","sesenta y uno","sesenta y dos","sesenta y tres","sesenta y cuatro","sesenta y cinco","sesenta y seis","sesenta y siete","sesenta y ocho","sesenta y nueve","setenta","setenta y uno","setenta y dos","setenta y tres","setenta y cuatro","setenta y cinco","setenta y seis","setenta y siete","setenta y ocho","setenta y nueve","ochenta","ochenta y uno","ochenta y dos","ochenta y tres","ochenta y cuatro","ochenta y cinco","ochenta y seis","ochenta y siete","ochenta y ocho","ochenta y nueve","noventa","noventa y uno","noventa y dos","noventa y tres","noventa y cuatro","noventa y cinco","noventa y seis","noventa y siete","noventa y ocho","noventa y nueve","cien"
	});
	
	/// <summary>
	/// Options 1 to 3 name 70, 100 and 120 seconds, and options 4 to 6 name a starting number of 5,
	/// 10 or 20. Option 7 combines options 3 and 6. Every figure is literal text.
	/// </summary>
	public static string bt_boost = "Mira un vídeo y consigue un potenciador";
	public static string boost_title = "Elige, por favor";
	public static string boost_name_1 = "70 segundos";
	public static string boost_name_2 = "100 segundos";
	public static string boost_name_3 = "120 segundos";
	public static string boost_name_4 = "Empezar desde 5";
	public static string boost_name_5 = "Empezar desde 10";
	public static string boost_name_6 = "Empezar desde 20";
	public static string boost_name_7 = "120 seg, empezar desde 20";
	
	/// <summary>
	/// These are a label and a button caption for the same state; both are fixed text with no date
	/// or countdown filled in.
	/// </summary>
	public static string lb_boost_unavailbale = "Disponible de nuevo mañana";
	public static string bt_boost_unavailbale = "Más potenciadores mañana";
	public static string bt_startWithBoost = "Consigue un potenciador";
}
