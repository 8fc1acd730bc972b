/*
 * Holds the Russian texts of the game as public static fields, read through the class name without
 * an instance, from button captions and tutorial steps to power-up, booster, share and rating
 * texts. Fields are set once, in declaration order, when the class is first used, and
 * appRater_TITLE is concatenated from numberFul at that moment, so it does not follow later
 * changes. The number list is a List of 100 entries built from an array literal. From twenty-one
 * on, each entry is two words joined by a space, so numbersInWords[20] is "двадцать один" and
 * numbersInWords[99] is "сто".
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Russian string table. Same fields, in the same order, as Strings_de; StringsHandler reads
/// them statically, so no instance is needed.
/// </summary>
public class Strings_ru : MonoBehaviour {
	
	public static string bt_play = "Играть";
	public static string bt_newGame = "Новая игра";
	public static string bt_share = "Поделиться";
	public static string bt_tutorial = "Обучение";
	public static string bt_feedback = "Напишите нам";
	public static string bt_rate = "Поставить 5 звёзд";
	public static string bt_home = "Главное меню";
	public static string bt_quit = "Выйти";
	public static string bt_continue = "Продолжить";
	public static string bt_noads = "Убрать рекламу";
	public static string bt_cancel = "Отмена";
	/// <summary>
	/// From bt_credits on, captions are lowercase, as in the Dutch and Portuguese tables, and the
	/// text is used as typed.
	/// </summary>
	public static string bt_credits ="о нас";
	public static string bt_on ="вкл";
	public static string bt_off ="выкл";
	/// <summary>
	/// bt_logout holds the same word as bt_quit, differing only in its capital letter, so the two
	/// buttons read alike. They are separate fields and can be reworded independently.
	/// </summary>
	public static string bt_login ="войти";
	public static string bt_logout ="выйти";
	public static string bt_leaderboard ="таблицы рекордов";
	public static string bt_achievements ="мои достижения";
	public static string bt_restore="восстановить покупки";
	
	public static string lb_music = "музыка";
	public static string lb_sounds = "звуки";
	public static string lb_nightTheme = "ночная тема";
	/// <summary>
	/// Both service names stay in English and lowercase, identical in all three tables.
	/// </summary>
	public static string lb_gameCenter ="game center";
	public static string lb_googlePlay ="google play";
	public static string lb_topLevel ="наибольшее число";
	public static string lb_highScore ="лучший счёт";
	public static string lb_longestGame ="самая долгая игра";
	public static string lb_gameCenterConnected = "подключено";
	
	// The number word follows after a space: "Составь двенадцать" / "Это двенадцать".
	public static string find = "Составь";
	public static string found = "Это";
	public static string gameOver = "Игра окончена";
	public static string level = "уровень";
	public static string points = "очки";
	/// <summary>
	/// The name also appears literally, after a hash sign, in tutorial_07_message1 and
	/// share_message_part_2, so changing this field does not change those texts.
	/// </summary>
	public static string numberFul ="Numberful";
	
	public static string bestScore = "Лучший счёт";
	public static string tooEasy = "Слишком легко!!! :)";
	
	public static string makeAPause = "Пауза";
	
	public static string tutorial_01_message1 = "Математика не врёт.";
	public static string tutorial_01_bt_start = "Старт";
	
	public static string tutorial_02_message1 = "Проведи по числам, чтобы сложить их";
	
	public static string tutorial_03_message1 = "Отлично! Теперь твоя очередь!";
	public static string tutorial_03_bt_start = "Вперёд";
	
	public static string tutorial_04_message1 = "Чем больше слагаемых, тем больше очков";
	
	public static string tutorial_05_message1 = "Очень хорошо! А теперь на время!";
	public static string tutorial_05_bt_start = "Далее";
	
	public static string tutorial_06_message1 = "Бери бонус времени, чтобы получить больше секунд";
	
	/// <summary>
	/// The \n escape breaks the message into two lines.
	/// </summary>
	public static string tutorial_07_message1 = "Вот и всё!\nДобро пожаловать в #Numberful!";
	public static string tutorial_07_bt_start = "Всё ясно!";
	
	
	/// <summary>
	/// Unlike the Dutch and Portuguese tables, this Android title translates its last word, while
	/// the iOS title stays as in the others.
	/// </summary>
	public static string tutorial_07_popup_title_Android = "Google Play Игры";
	public static string tutorial_07_popup_title_IOS = "Game Center";
	public static string tutorial_07_popup_text = "Хочешь получить доступ к таблицам рекордов и достижениям?";
	public static string tutorial_07_popup_yes = "Да";
	public static string tutorial_07_popup_no = "Нет";
	
	public static string powerup_title_freeze = "Заморозить время на 7 секунд";
	public static string powerup_description_freeze = "Получи эту награду после 5 бонусов времени подряд.";
	
	public static string powerup_title_skip = "Пропустить число";
	public static string powerup_description_skip = "Откроется, как только будет достигнуто число 30.";
	
	public static string powerup_title_multiply = "Двойные очки";
	public static string powerup_description_multiply = "Набери больше 4000 очков, чтобы открыть это. Стремись к небывалым высотам!";
	
	public static string powerup_title_unlocked = "Открыто";
	public static string powerup_description_unlocked = "Собери это, чтобы открыть.";
	
	/// <summary>
	/// Neither part has an edge space; with single spaces around a score of 1200, the message
	/// begins "Достигнуто 1200 в".
	/// </summary>
	public static string share_message_part_1 = "Достигнуто";
	public static string share_message_part_2 = "в #Numberful. А ты?";
	
	// numberFul is declared above, so it is already set when this title is built.
	public static string appRater_TITLE = "Оценить "+numberFul;
	public static string appRater_MESSAGE = "Если вам нравится это приложение, пожалуйста, оцените его. Большое спасибо!";
	/// <summary>
	/// This holds the same word as tutorial_07_popup_no but is a separate field, so each dialog can
	/// be reworded alone.
	/// </summary>
	public static string appRater_NO = "Нет";
	public static string appRater_YES = "Оценить";
	public static string appRater_LATER = "Позже";
	
	// 100 entries: index n - 1 holds the word for n (один .. сто), in the nominative, which is
	// also the accusative needed after "Составь".
	public static List<string> numbersInWords =new List<string>(new string[]{
		"один","два","три","четыре","пять","шесть","семь","восемь","девять","десять","одиннадцать","двенадцать","тринадцать","четырнадцать","пятнадцать","шестнадцать","семнадцать","восемнадцать","девятнадцать","двадцать","двадцать один","двадцать два","двадцать три","двадцать четыре","двадцать пять","двадцать шесть","двадцать семь","двадцать восемь","двадцать девять","тридцать","тридцать один","тридцать два","тридцать три","тридцать четыре","тридцать пять","тридцать шесть","тридцать семь","тридцать восемь","тридцать девять","сорок","сорок один","сорок два","сорок три","сорок четыре","сорок пять","сорок шесть","сорок семь","сорок восемь","сорок девять","пятьдесят","пятьдесят один","пятьдесят два","пятьдесят три","пятьдесят четыре","пятьдесят пять","пятьдесят шесть","пятьдесят семь","пятьдесят восемь","пятьдесят девять","шестьдесят","шестьдесят один","шестьдесят два","шестьдесят три","шестьдесят четыре","шестьдесят пять","шестьдесят шесть","шестьдесят семь","шестьдесят восемь","шестьдесят девять","семьдесят","семьдесят один","семьдесят два","семьдесят три","семьдесят четыре","семьдесят пять","семьдесят шесть","семьдесят семь","семьдесят восемь","семьдесят девять","восемьдесят","восемьдесят один","восемьдесят два","восемьдесят три","восемьдесят четыре","восемьдесят пять","восемьдесят шесть","восемьдесят семь","восемьдесят восемь","восемьдесят девять","девяносто","девяносто один","девяносто два","девяносто три","девяносто четыре","девяносто пять","девяносто шесть","девяносто семь","девяносто восемь","девяносто девять","сто"
	});
	
	/// <summary>
	/// The seconds and start numbers in the boost names are plain text with no link to any value in
	/// this class, so a changed booster needs its name edited here.
	/// </summary>
	public static string bt_boost = "Посмотрите видео и получите бустер";
	public static string boost_title = "Пожалуйста, выберите";
	public static string boost_name_1 = "70 секунд";
	public static string boost_name_2 = "100 секунд";
	public static string boost_name_3 = "120 секунд";
	public static string boost_name_4 = "Начать с 5";
	public static string boost_name_5 = "Начать с 10";
	public static string boost_name_6 = "Начать с 20";
	/// <summary>
	/// Option 7 joins the time of option 3 with the start of option 6, abbreviating секунд to сек.
	/// </summary>
	public static string boost_name_7 = "120 сек, начать с 20";
	
	/// <summary>
	/// The lb_ and bt_ prefixes mark a label and a button caption for the same daily limit.
	/// </summary>
	public static string lb_boost_unavailbale = "Снова доступно завтра";
	public static string bt_boost_unavailbale = "Больше бустеров завтра";
	public static string bt_startWithBoost = "Получить бустер";
}
