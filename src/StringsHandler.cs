/*
 * Gathers every localized UI string into static lists that are indexed by language, so one
 * language index picks the matching text from any list. Each per-language list takes the same
 * field from the thirteen Strings_* classes in one fixed order: en, it, pt, de, es, fr, nl, jp,
 * ru, zs, zt, ko, cz. For example, index 0 gives the Strings_en entry, and index 3 gives
 * Strings_de, so bt_play_list[3] is Strings_de.bt_play and level_list[3] is Strings_de.level. An
 * index below 0 or above 12 makes List indexing throw ArgumentOutOfRangeException. numbersInWords
 * holds one inner list per language in the same order, while numbersInWordsAltCZ has a single
 * entry, so only index 0 is valid there. All the lists are static fields built by their
 * initializers, so every instance of this MonoBehaviour and every caller shares the same list
 * objects.
 */
using UnityEngine;
using System.Collections.Generic;

// [!] All the strings are taken from their own file [!] //

public class StringsHandler : MonoBehaviour {

	// bonus names
	public const string BONUS_TIME = "time";
	/// <summary>
	/// One of the bonus-name keys, next to BONUS_TIME, BONUS_SKIP and BONUS_MULTIPLY. Because it is
	/// a const, its text is compiled into each place that uses it, so callers that compare strings
	/// with it match only this exact, case-sensitive text. Its spelling "freez" is a plain key and
	/// is not built from the powerup_title_freeze or powerup_description_freeze list names.
	/// Changing the value therefore changes only code that refers to the constant, not any literal
	/// "freez" typed elsewhere.
	/// </summary>
	public const string BONUS_FREEZ = "freez";
	/// <summary>
	/// Bonus key for the skip bonus, compiled into callers like the other constants. Its value
	/// matches the suffix of powerup_title_skip_list and powerup_description_skip_list, but nothing
	/// here links the key to those lists. Code that wants the localized title for this bonus must
	/// still pick the list itself and index it by language.
	/// </summary>
	public const string BONUS_SKIP = "skip";
	/// <summary>
	/// Bonus key for the multiply bonus, following the same lower-case pattern as BONUS_TIME and
	/// BONUS_SKIP. A string compare against it with == is ordinal, so "Multiply" or "multiply "
	/// would not match. The localized texts for this bonus live separately in
	/// powerup_title_multiply_list and powerup_description_multiply_list, which are indexed by
	/// language.
	/// </summary>
	public const string BONUS_MULTIPLY = "multiply";

	// BUTTONS //

	// play/continue
	public static List<string> bt_play_list = new List<string>()
	{
		Strings_en.bt_play, 
		Strings_it.bt_play, 
		Strings_pt.bt_play, 
		Strings_de.bt_play, 
		Strings_es.bt_play, 
		Strings_fr.bt_play, 
		Strings_nl.bt_play, 
		Strings_jp.bt_play, 
		Strings_ru.bt_play, 
		Strings_zs.bt_play, 
		Strings_zt.bt_play, 
		Strings_ko.bt_play, 
		Strings_cz.bt_play
	};

	// new game
	public static List<string> bt_newGame_list = new List<string>()
	{
		Strings_en.bt_newGame, 
		Strings_it.bt_newGame, 
		Strings_pt.bt_newGame, 
		Strings_de.bt_newGame, 
		Strings_es.bt_newGame, 
		Strings_fr.bt_newGame, 
		Strings_nl.bt_newGame, 
		Strings_jp.bt_newGame, 
		Strings_ru.bt_newGame, 
		Strings_zs.bt_newGame, 
		Strings_zt.bt_newGame, 
		Strings_ko.bt_newGame, 
		Strings_cz.bt_newGame
	};

	// share
	public static List<string> bt_share_list = new List<string>()
	{
		Strings_en.bt_share, 
		Strings_it.bt_share, 
		Strings_pt.bt_share, 
		Strings_de.bt_share, 
		Strings_es.bt_share, 
		Strings_fr.bt_share, 
		Strings_nl.bt_share, 
		Strings_jp.bt_share, 
		Strings_ru.bt_share, 
		Strings_zs.bt_share, 
		Strings_zt.bt_share, 
		Strings_ko.bt_share, 
		Strings_cz.bt_share
	};

	// tutorial
	public static List<string> bt_tutorial_list = new List<string>()
	{
		Strings_en.bt_tutorial, 
		Strings_it.bt_tutorial, 
		Strings_pt.bt_tutorial, 
		Strings_de.bt_tutorial, 
		Strings_es.bt_tutorial, 
		Strings_fr.bt_tutorial, 
		Strings_nl.bt_tutorial, 
		Strings_jp.bt_tutorial, 
		Strings_ru.bt_tutorial, 
		Strings_zs.bt_tutorial, 
		Strings_zt.bt_tutorial, 
		Strings_ko.bt_tutorial, 
		Strings_cz.bt_tutorial
	};

	// feedback
	public static List<string> bt_feedback_list = new List<string>()
	{
		Strings_en.bt_feedback, 
		Strings_it.bt_feedback, 
		Strings_pt.bt_feedback, 
		Strings_de.bt_feedback, 
		Strings_es.bt_feedback, 
		Strings_fr.bt_feedback, 
		Strings_nl.bt_feedback, 
		Strings_jp.bt_feedback, 
		Strings_ru.bt_feedback, 
		Strings_zs.bt_feedback, 
		Strings_zt.bt_feedback, 
		Strings_ko.bt_feedback, 
		Strings_cz.bt_feedback
	};

	// rate
	public static List<string> bt_rate_list = new List<string>()
	{
		Strings_en.bt_rate, 
		Strings_it.bt_rate, 
		Strings_pt.bt_rate, 
		Strings_de.bt_rate, 
		Strings_es.bt_rate, 
		Strings_fr.bt_rate, 
		Strings_nl.bt_rate, 
		Strings_jp.bt_rate, 
		Strings_ru.bt_rate, 
		Strings_zs.bt_rate, 
		Strings_zt.bt_rate, 
		Strings_ko.bt_rate, 
		Strings_cz.bt_rate
	};

	// home
	public static List<string> bt_home_list = new List<string>()
	{
		Strings_en.bt_home, 
		Strings_it.bt_home, 
		Strings_pt.bt_home, 
		Strings_de.bt_home, 
		Strings_es.bt_home, 
		Strings_fr.bt_home, 
		Strings_nl.bt_home, 
		Strings_jp.bt_home, 
		Strings_ru.bt_home, 
		Strings_zs.bt_home, 
		Strings_zt.bt_home, 
		Strings_ko.bt_home, 
		Strings_cz.bt_home
	};

	// quit
	public static List<string> bt_quit_list = new List<string>()
	{
		Strings_en.bt_quit, 
		Strings_it.bt_quit, 
		Strings_pt.bt_quit, 
		Strings_de.bt_quit, 
		Strings_es.bt_quit, 
		Strings_fr.bt_quit, 
		Strings_nl.bt_quit, 
		Strings_jp.bt_quit, 
		Strings_ru.bt_quit, 
		Strings_zs.bt_quit, 
		Strings_zt.bt_quit, 
		Strings_ko.bt_quit, 
		Strings_cz.bt_quit
	};

	// continue / unpause
	public static List<string> bt_continue_list = new List<string>()
	{
		Strings_en.bt_continue, 
		Strings_it.bt_continue, 
		Strings_pt.bt_continue, 
		Strings_de.bt_continue, 
		Strings_es.bt_continue, 
		Strings_fr.bt_continue, 
		Strings_nl.bt_continue, 
		Strings_jp.bt_continue, 
		Strings_ru.bt_continue, 
		Strings_zs.bt_continue, 
		Strings_zt.bt_continue, 
		Strings_ko.bt_continue, 
		Strings_cz.bt_continue
	};

	// remove ads
	public static List<string> bt_noads_list = new List<string>()
	{
		Strings_en.bt_noads, 
		Strings_it.bt_noads, 
		Strings_pt.bt_noads, 
		Strings_de.bt_noads, 
		Strings_es.bt_noads, 
		Strings_fr.bt_noads, 
		Strings_nl.bt_noads, 
		Strings_jp.bt_noads, 
		Strings_ru.bt_noads, 
		Strings_zs.bt_noads, 
		Strings_zt.bt_noads, 
		Strings_ko.bt_noads, 
		Strings_cz.bt_noads
	};

	// cancel
	public static List<string> bt_cancel_list = new List<string>()
	{
		Strings_en.bt_cancel, 
		Strings_it.bt_cancel, 
		Strings_pt.bt_cancel, 
		Strings_de.bt_cancel, 
		Strings_es.bt_cancel, 
		Strings_fr.bt_cancel, 
		Strings_nl.bt_cancel, 
		Strings_jp.bt_cancel, 
		Strings_ru.bt_cancel, 
		Strings_zs.bt_cancel, 
		Strings_zt.bt_cancel, 
		Strings_ko.bt_cancel, 
		Strings_cz.bt_cancel
	};

	// credits
	public static List<string> bt_credits_list = new List<string>()
	{
		Strings_en.bt_credits, 
		Strings_it.bt_credits, 
		Strings_pt.bt_credits, 
		Strings_de.bt_credits, 
		Strings_es.bt_credits, 
		Strings_fr.bt_credits, 
		Strings_nl.bt_credits, 
		Strings_jp.bt_credits, 
		Strings_ru.bt_credits, 
		Strings_zs.bt_credits, 
		Strings_zt.bt_credits, 
		Strings_ko.bt_credits, 
		Strings_cz.bt_credits
	};

	// on
	public static List<string> bt_on_list = new List<string>()
	{
		Strings_en.bt_on, 
		Strings_it.bt_on, 
		Strings_pt.bt_on, 
		Strings_de.bt_on, 
		Strings_es.bt_on, 
		Strings_fr.bt_on, 
		Strings_nl.bt_on, 
		Strings_jp.bt_on, 
		Strings_ru.bt_on, 
		Strings_zs.bt_on, 
		Strings_zt.bt_on, 
		Strings_ko.bt_on, 
		Strings_cz.bt_on
	};

	// off
	public static List<string> bt_off_list = new List<string>()
	{
		Strings_en.bt_off, 
		Strings_it.bt_off, 
		Strings_pt.bt_off, 
		Strings_de.bt_off, 
		Strings_es.bt_off, 
		Strings_fr.bt_off, 
		Strings_nl.bt_off, 
		Strings_jp.bt_off, 
		Strings_ru.bt_off, 
		Strings_zs.bt_off, 
		Strings_zt.bt_off, 
		Strings_ko.bt_off, 
		Strings_cz.bt_off
	};

	// login
	public static List<string> bt_login_list = new List<string>()
	{
		Strings_en.bt_login, 
		Strings_it.bt_login, 
		Strings_pt.bt_login, 
		Strings_de.bt_login, 
		Strings_es.bt_login, 
		Strings_fr.bt_login, 
		Strings_nl.bt_login, 
		Strings_jp.bt_login, 
		Strings_ru.bt_login, 
		Strings_zs.bt_login, 
		Strings_zt.bt_login, 
		Strings_ko.bt_login, 
		Strings_cz.bt_login
	};

	// logout
	public static List<string> bt_logout_list = new List<string>()
	{
		Strings_en.bt_logout, 
		Strings_it.bt_logout, 
		Strings_pt.bt_logout, 
		Strings_de.bt_logout, 
		Strings_es.bt_logout, 
		Strings_fr.bt_logout, 
		Strings_nl.bt_logout, 
		Strings_jp.bt_logout, 
		Strings_ru.bt_logout, 
		Strings_zs.bt_logout, 
		Strings_zt.bt_logout, 
		Strings_ko.bt_logout, 
		Strings_cz.bt_logout
	};

	// leaderboard
	public static List<string> bt_leaderboard_list = new List<string>()
	{
		Strings_en.bt_leaderboard, 
		Strings_it.bt_leaderboard, 
		Strings_pt.bt_leaderboard, 
		Strings_de.bt_leaderboard, 
		Strings_es.bt_leaderboard, 
		Strings_fr.bt_leaderboard, 
		Strings_nl.bt_leaderboard, 
		Strings_jp.bt_leaderboard, 
		Strings_ru.bt_leaderboard, 
		Strings_zs.bt_leaderboard, 
		Strings_zt.bt_leaderboard, 
		Strings_ko.bt_leaderboard, 
		Strings_cz.bt_leaderboard
	};

	// achievements
	public static List<string> bt_achievements_list = new List<string>()
	{
		Strings_en.bt_achievements, 
		Strings_it.bt_achievements, 
		Strings_pt.bt_achievements, 
		Strings_de.bt_achievements, 
		Strings_es.bt_achievements, 
		Strings_fr.bt_achievements, 
		Strings_nl.bt_achievements, 
		Strings_jp.bt_achievements, 
		Strings_ru.bt_achievements, 
		Strings_zs.bt_achievements, 
		Strings_zt.bt_achievements, 
		Strings_ko.bt_achievements, 
		Strings_cz.bt_achievements
	};

	// restore
	public static List<string> bt_restore_list = new List<string>()
	{
		Strings_en.bt_restore, 
		Strings_it.bt_restore, 
		Strings_pt.bt_restore, 
		Strings_de.bt_restore, 
		Strings_es.bt_restore, 
		Strings_fr.bt_restore, 
		Strings_nl.bt_restore, 
		Strings_jp.bt_restore, 
		Strings_ru.bt_restore, 
		Strings_zs.bt_restore, 
		Strings_zt.bt_restore, 
		Strings_ko.bt_restore, 
		Strings_cz.bt_restore
	};

	// LABELS //

	// music
	public static List<string> lb_music_list = new List<string>()
	{
		Strings_en.lb_music, 
		Strings_it.lb_music, 
		Strings_pt.lb_music, 
		Strings_de.lb_music, 
		Strings_es.lb_music, 
		Strings_fr.lb_music, 
		Strings_nl.lb_music, 
		Strings_jp.lb_music, 
		Strings_ru.lb_music, 
		Strings_zs.lb_music, 
		Strings_zt.lb_music, 
		Strings_ko.lb_music, 
		Strings_cz.lb_music
	};

	// sounds
	public static List<string> lb_sounds_list = new List<string>()
	{
		Strings_en.lb_sounds, 
		Strings_it.lb_sounds, 
		Strings_pt.lb_sounds, 
		Strings_de.lb_sounds, 
		Strings_es.lb_sounds, 
		Strings_fr.lb_sounds, 
		Strings_nl.lb_sounds, 
		Strings_jp.lb_sounds, 
		Strings_ru.lb_sounds, 
		Strings_zs.lb_sounds, 
		Strings_zt.lb_sounds, 
		Strings_ko.lb_sounds, 
		Strings_cz.lb_sounds
	};

	// night theme
	public static List<string> lb_nightTheme_list = new List<string>()
	{
		Strings_en.lb_nightTheme, 
		Strings_it.lb_nightTheme, 
		Strings_pt.lb_nightTheme, 
		Strings_de.lb_nightTheme, 
		Strings_es.lb_nightTheme, 
		Strings_fr.lb_nightTheme, 
		Strings_nl.lb_nightTheme, 
		Strings_jp.lb_nightTheme, 
		Strings_ru.lb_nightTheme, 
		Strings_zs.lb_nightTheme, 
		Strings_zt.lb_nightTheme, 
		Strings_ko.lb_nightTheme, 
		Strings_cz.lb_nightTheme
	};

	// game center
	public static List<string> lb_gameCenter_list = new List<string>()
	{
		Strings_en.lb_gameCenter, 
		Strings_it.lb_gameCenter, 
		Strings_pt.lb_gameCenter, 
		Strings_de.lb_gameCenter, 
		Strings_es.lb_gameCenter, 
		Strings_fr.lb_gameCenter, 
		Strings_nl.lb_gameCenter, 
		Strings_jp.lb_gameCenter, 
		Strings_ru.lb_gameCenter, 
		Strings_zs.lb_gameCenter, 
		Strings_zt.lb_gameCenter, 
		Strings_ko.lb_gameCenter, 
		Strings_cz.lb_gameCenter
	};

	// google play
	public static List<string> lb_googlePlay_list = new List<string>()
	{
		Strings_en.lb_googlePlay, 
		Strings_it.lb_googlePlay, 
		Strings_pt.lb_googlePlay, 
		Strings_de.lb_googlePlay, 
		Strings_es.lb_googlePlay, 
		Strings_fr.lb_googlePlay, 
		Strings_nl.lb_googlePlay, 
		Strings_jp.lb_googlePlay, 
		Strings_ru.lb_googlePlay, 
		Strings_zs.lb_googlePlay, 
		Strings_zt.lb_googlePlay, 
		Strings_ko.lb_googlePlay, 
		Strings_cz.lb_googlePlay
	};

	// top level
	public static List<string> lb_topLevel_list = new List<string>()
	{
		Strings_en.lb_topLevel, 
		Strings_it.lb_topLevel, 
		Strings_pt.lb_topLevel, 
		Strings_de.lb_topLevel, 
		Strings_es.lb_topLevel, 
		Strings_fr.lb_topLevel, 
		Strings_nl.lb_topLevel, 
		Strings_jp.lb_topLevel, 
		Strings_ru.lb_topLevel, 
		Strings_zs.lb_topLevel, 
		Strings_zt.lb_topLevel, 
		Strings_ko.lb_topLevel, 
		Strings_cz.lb_topLevel
	};

	// best score
	public static List<string> lb_highScore_list = new List<string>()
	{
		Strings_en.lb_highScore, 
		Strings_it.lb_highScore, 
		Strings_pt.lb_highScore, 
		Strings_de.lb_highScore, 
		Strings_es.lb_highScore, 
		Strings_fr.lb_highScore, 
		Strings_nl.lb_highScore, 
		Strings_jp.lb_highScore, 
		Strings_ru.lb_highScore, 
		Strings_zs.lb_highScore, 
		Strings_zt.lb_highScore, 
		Strings_ko.lb_highScore, 
		Strings_cz.lb_highScore
	};

	// longest game
	public static List<string> lb_longestGame_list = new List<string>()
	{
		Strings_en.lb_longestGame, 
		Strings_it.lb_longestGame, 
		Strings_pt.lb_longestGame, 
		Strings_de.lb_longestGame, 
		Strings_es.lb_longestGame, 
		Strings_fr.lb_longestGame, 
		Strings_nl.lb_longestGame, 
		Strings_jp.lb_longestGame, 
		Strings_ru.lb_longestGame, 
		Strings_zs.lb_longestGame, 
		Strings_zt.lb_longestGame, 
		Strings_ko.lb_longestGame, 
		Strings_cz.lb_longestGame
	};

	// game center connected
	public static List<string> lb_gameCenterConnected_list = new List<string>()
	{
		Strings_en.lb_gameCenterConnected, 
		Strings_it.lb_gameCenterConnected, 
		Strings_pt.lb_gameCenterConnected, 
		Strings_de.lb_gameCenterConnected, 
		Strings_es.lb_gameCenterConnected, 
		Strings_fr.lb_gameCenterConnected, 
		Strings_nl.lb_gameCenterConnected, 
		Strings_jp.lb_gameCenterConnected, 
		Strings_ru.lb_gameCenterConnected, 
		Strings_zs.lb_gameCenterConnected, 
		Strings_zt.lb_gameCenterConnected, 
		Strings_ko.lb_gameCenterConnected, 
		Strings_cz.lb_gameCenterConnected
	};

	// find
	public static List<string> find_list = new List<string>()
	{
		Strings_en.find, 
		Strings_it.find, 
		Strings_pt.find, 
		Strings_de.find, 
		Strings_es.find, 
		Strings_fr.find, 
		Strings_nl.find, 
		Strings_jp.find, 
		Strings_ru.find, 
		Strings_zs.find, 
		Strings_zt.find, 
		Strings_ko.find, 
		Strings_cz.find
	};

	// found
	public static List<string> found_list = new List<string>()
	{
		Strings_en.found, 
		Strings_it.found, 
		Strings_pt.found, 
		Strings_de.found, 
		Strings_es.found, 
		Strings_fr.found, 
		Strings_nl.found, 
		Strings_jp.found, 
		Strings_ru.found, 
		Strings_zs.found, 
		Strings_zt.found, 
		Strings_ko.found, 
		Strings_cz.found
	};

	// game over
	public static List<string> gameOver_list = new List<string>()
	{
		Strings_en.gameOver, 
		Strings_it.gameOver, 
		Strings_pt.gameOver, 
		Strings_de.gameOver, 
		Strings_es.gameOver, 
		Strings_fr.gameOver, 
		Strings_nl.gameOver, 
		Strings_jp.gameOver, 
		Strings_ru.gameOver, 
		Strings_zs.gameOver, 
		Strings_zt.gameOver, 
		Strings_ko.gameOver, 
		Strings_cz.gameOver
	};

	// level
	public static List<string> level_list = new List<string>() {
		Strings_en.level, 
		Strings_it.level, 
		Strings_pt.level, 
		Strings_de.level, 
		Strings_es.level, 
		Strings_fr.level, 
		Strings_nl.level, 
		Strings_jp.level, 
		Strings_ru.level, 
		Strings_zs.level, 
		Strings_zt.level, 
		Strings_ko.level, 
		Strings_cz.level
	};

	// points
	public static List<string> points_list = new List<string>()
	{
		Strings_en.points, 
		Strings_it.points, 
		Strings_pt.points, 
		Strings_de.points, 
		Strings_es.points, 
		Strings_fr.points, 
		Strings_nl.points, 
		Strings_jp.points, 
		Strings_ru.points, 
		Strings_zs.points, 
		Strings_zt.points, 
		Strings_ko.points, 
		Strings_cz.points
	};

	// number full
	public static List<string> numberFul_list = new List<string>()
	{
		Strings_en.numberFul, 
		Strings_it.numberFul, 
		Strings_pt.numberFul, 
		Strings_de.numberFul, 
		Strings_es.numberFul, 
		Strings_fr.numberFul, 
		Strings_nl.numberFul, 
		Strings_jp.numberFul, 
		Strings_ru.numberFul, 
		Strings_zs.numberFul, 
		Strings_zt.numberFul, 
		Strings_ko.numberFul, 
		Strings_cz.numberFul
	};

	// best score
	public static List<string> bestScore_list = new List<string>()
	{
		Strings_en.bestScore, 
		Strings_it.bestScore, 
		Strings_pt.bestScore, 
		Strings_de.bestScore, 
		Strings_es.bestScore, 
		Strings_fr.bestScore, 
		Strings_nl.bestScore, 
		Strings_jp.bestScore, 
		Strings_ru.bestScore, 
		Strings_zs.bestScore, 
		Strings_zt.bestScore, 
		Strings_ko.bestScore, 
		Strings_cz.bestScore
	};

	// too easy
	public static List<string> tooEasy_list = new List<string>()
	{
		Strings_en.tooEasy, 
		Strings_it.tooEasy, 
		Strings_pt.tooEasy, 
		Strings_de.tooEasy, 
		Strings_es.tooEasy, 
		Strings_fr.tooEasy, 
		Strings_nl.tooEasy, 
		Strings_jp.tooEasy, 
		Strings_ru.tooEasy, 
		Strings_zs.tooEasy, 
		Strings_zt.tooEasy, 
		Strings_ko.tooEasy, 
		Strings_cz.tooEasy
	};

	// make a pause
	public static List<string> makeAPause_list = new List<string>() {
		Strings_en.makeAPause, 
		Strings_it.makeAPause, 
		Strings_pt.makeAPause, 
		Strings_de.makeAPause, 
		Strings_es.makeAPause, 
		Strings_fr.makeAPause, 
		Strings_nl.makeAPause, 
		Strings_jp.makeAPause, 
		Strings_ru.makeAPause, 
		Strings_zs.makeAPause, 
		Strings_zt.makeAPause, 
		Strings_ko.makeAPause, 
		Strings_cz.makeAPause
	};

	// TUTORIAL //

	// tutorial_01_message1
	public static List<string> tutorial_01_message1_list = new List<string>()
	{
		Strings_en.tutorial_01_message1, 
		Strings_it.tutorial_01_message1, 
		Strings_pt.tutorial_01_message1, 
		Strings_de.tutorial_01_message1, 
		Strings_es.tutorial_01_message1, 
		Strings_fr.tutorial_01_message1, 
		Strings_nl.tutorial_01_message1, 
		Strings_jp.tutorial_01_message1, 
		Strings_ru.tutorial_01_message1, 
		Strings_zs.tutorial_01_message1, 
		Strings_zt.tutorial_01_message1, 
		Strings_ko.tutorial_01_message1, 
		Strings_cz.tutorial_01_message1
	};

	// tutorial_01_bt_start_
	public static List<string> tutorial_01_bt_start_list = new List<string>()
	{
		Strings_en.tutorial_01_bt_start, 
		Strings_it.tutorial_01_bt_start, 
		Strings_pt.tutorial_01_bt_start, 
		Strings_de.tutorial_01_bt_start, 
		Strings_es.tutorial_01_bt_start, 
		Strings_fr.tutorial_01_bt_start, 
		Strings_nl.tutorial_01_bt_start, 
		Strings_jp.tutorial_01_bt_start, 
		Strings_ru.tutorial_01_bt_start, 
		Strings_zs.tutorial_01_bt_start, 
		Strings_zt.tutorial_01_bt_start, 
		Strings_ko.tutorial_01_bt_start, 
		Strings_cz.tutorial_01_bt_start
	};

	// tutorial_02_message1
	public static List<string> tutorial_02_message1_list = new List<string>()
	{
		Strings_en.tutorial_02_message1, 
		Strings_it.tutorial_02_message1, 
		Strings_pt.tutorial_02_message1, 
		Strings_de.tutorial_02_message1, 
		Strings_es.tutorial_02_message1, 
		Strings_fr.tutorial_02_message1, 
		Strings_nl.tutorial_02_message1, 
		Strings_jp.tutorial_02_message1, 
		Strings_ru.tutorial_02_message1, 
		Strings_zs.tutorial_02_message1, 
		Strings_zt.tutorial_02_message1, 
		Strings_ko.tutorial_02_message1, 
		Strings_cz.tutorial_02_message1
	};

	// tutorial_03_message1
	public static List<string> tutorial_03_message1_list = new List<string>()
	{
		Strings_en.tutorial_03_message1, 
		Strings_it.tutorial_03_message1, 
		Strings_pt.tutorial_03_message1, 
		Strings_de.tutorial_03_message1, 
		Strings_es.tutorial_03_message1, 
		Strings_fr.tutorial_03_message1, 
		Strings_nl.tutorial_03_message1, 
		Strings_jp.tutorial_03_message1, 
		Strings_ru.tutorial_03_message1, 
		Strings_zs.tutorial_03_message1, 
		Strings_zt.tutorial_03_message1, 
		Strings_ko.tutorial_03_message1, 
		Strings_cz.tutorial_03_message1
	};

	// tutorial_03_bt_start_
	public static List<string> tutorial_03_bt_start_list = new List<string>()
	{
		Strings_en.tutorial_03_bt_start, 
		Strings_it.tutorial_03_bt_start, 
		Strings_pt.tutorial_03_bt_start, 
		Strings_de.tutorial_03_bt_start, 
		Strings_es.tutorial_03_bt_start, 
		Strings_fr.tutorial_03_bt_start, 
		Strings_nl.tutorial_03_bt_start, 
		Strings_jp.tutorial_03_bt_start, 
		Strings_ru.tutorial_03_bt_start, 
		Strings_zs.tutorial_03_bt_start, 
		Strings_zt.tutorial_03_bt_start, 
		Strings_ko.tutorial_03_bt_start, 
		Strings_cz.tutorial_03_bt_start
	};

	// tutorial_04_message1
	public static List<string> tutorial_04_message1_list = new List<string>()
	{
		Strings_en.tutorial_04_message1, 
		Strings_it.tutorial_04_message1, 
		Strings_pt.tutorial_04_message1, 
		Strings_de.tutorial_04_message1, 
		Strings_es.tutorial_04_message1, 
		Strings_fr.tutorial_04_message1, 
		Strings_nl.tutorial_04_message1, 
		Strings_jp.tutorial_04_message1, 
		Strings_ru.tutorial_04_message1, 
		Strings_zs.tutorial_04_message1, 
		Strings_zt.tutorial_04_message1, 
		Strings_ko.tutorial_04_message1, 
		Strings_cz.tutorial_04_message1
	};

	// tutorial_05_message1
	public static List<string> tutorial_05_message1_list = new List<string>()
	{
		Strings_en.tutorial_05_message1, 
		Strings_it.tutorial_05_message1, 
		Strings_pt.tutorial_05_message1, 
		Strings_de.tutorial_05_message1, 
		Strings_es.tutorial_05_message1, 
		Strings_fr.tutorial_05_message1, 
		Strings_nl.tutorial_05_message1, 
		Strings_jp.tutorial_05_message1, 
		Strings_ru.tutorial_05_message1, 
		Strings_zs.tutorial_05_message1, 
		Strings_zt.tutorial_05_message1, 
		Strings_ko.tutorial_05_message1, 
		Strings_cz.tutorial_05_message1
	};

	// tutorial_05_bt_start
	public static List<string> tutorial_05_bt_start_list = new List<string>()
	{
		Strings_en.tutorial_05_bt_start, 
		Strings_it.tutorial_05_bt_start, 
		Strings_pt.tutorial_05_bt_start, 
		Strings_de.tutorial_05_bt_start, 
		Strings_es.tutorial_05_bt_start, 
		Strings_fr.tutorial_05_bt_start, 
		Strings_nl.tutorial_05_bt_start, 
		Strings_jp.tutorial_05_bt_start, 
		Strings_ru.tutorial_05_bt_start, 
		Strings_zs.tutorial_05_bt_start, 
		Strings_zt.tutorial_05_bt_start, 
		Strings_ko.tutorial_05_bt_start, 
		Strings_cz.tutorial_05_bt_start
	};

	// tutorial_06_message1
	public static List<string> tutorial_06_message1_list = new List<string>()
	{
		Strings_en.tutorial_06_message1, 
		Strings_it.tutorial_06_message1, 
		Strings_pt.tutorial_06_message1, 
		Strings_de.tutorial_06_message1, 
		Strings_es.tutorial_06_message1, 
		Strings_fr.tutorial_06_message1, 
		Strings_nl.tutorial_06_message1, 
		Strings_jp.tutorial_06_message1, 
		Strings_ru.tutorial_06_message1, 
		Strings_zs.tutorial_06_message1, 
		Strings_zt.tutorial_06_message1, 
		Strings_ko.tutorial_06_message1, 
		Strings_cz.tutorial_06_message1
	};

	// tutorial_07_message1
	public static List<string> tutorial_07_message1_list = new List<string>()
	{
		Strings_en.tutorial_07_message1, 
		Strings_it.tutorial_07_message1, 
		Strings_pt.tutorial_07_message1, 
		Strings_de.tutorial_07_message1, 
		Strings_es.tutorial_07_message1, 
		Strings_fr.tutorial_07_message1, 
		Strings_nl.tutorial_07_message1, 
		Strings_jp.tutorial_07_message1, 
		Strings_ru.tutorial_07_message1, 
		Strings_zs.tutorial_07_message1, 
		Strings_zt.tutorial_07_message1, 
		Strings_ko.tutorial_07_message1, 
		Strings_cz.tutorial_07_message1
	};

	// tutorial_07_bt_start
	public static List<string> tutorial_07_bt_start_list = new List<string>()
	{
		Strings_en.tutorial_07_bt_start, 
		Strings_it.tutorial_07_bt_start, 
		Strings_pt.tutorial_07_bt_start, 
		Strings_de.tutorial_07_bt_start, 
		Strings_es.tutorial_07_bt_start, 
		Strings_fr.tutorial_07_bt_start, 
		Strings_nl.tutorial_07_bt_start, 
		Strings_jp.tutorial_07_bt_start, 
		Strings_ru.tutorial_07_bt_start, 
		Strings_zs.tutorial_07_bt_start, 
		Strings_zt.tutorial_07_bt_start, 
		Strings_ko.tutorial_07_bt_start, 
		Strings_cz.tutorial_07_bt_start
	};

	// tutorial_07_popup_text
	public static List<string> tutorial_07_popup_text_list = new List<string>()
	{
		Strings_en.tutorial_07_popup_text, 
		Strings_it.tutorial_07_popup_text, 
		Strings_pt.tutorial_07_popup_text, 
		Strings_de.tutorial_07_popup_text, 
		Strings_es.tutorial_07_popup_text, 
		Strings_fr.tutorial_07_popup_text, 
		Strings_nl.tutorial_07_popup_text, 
		Strings_jp.tutorial_07_popup_text, 
		Strings_ru.tutorial_07_popup_text, 
		Strings_zs.tutorial_07_popup_text, 
		Strings_zt.tutorial_07_popup_text, 
		Strings_ko.tutorial_07_popup_text, 
		Strings_cz.tutorial_07_popup_text
	};

	// tutorial_07_popup_yes
	public static List<string> tutorial_07_popup_yes = new List<string>()
	{
		Strings_en.tutorial_07_popup_yes, 
		Strings_it.tutorial_07_popup_yes, 
		Strings_pt.tutorial_07_popup_yes, 
		Strings_de.tutorial_07_popup_yes, 
		Strings_es.tutorial_07_popup_yes, 
		Strings_fr.tutorial_07_popup_yes, 
		Strings_nl.tutorial_07_popup_yes, 
		Strings_jp.tutorial_07_popup_yes, 
		Strings_ru.tutorial_07_popup_yes, 
		Strings_zs.tutorial_07_popup_yes, 
		Strings_zt.tutorial_07_popup_yes, 
		Strings_ko.tutorial_07_popup_yes, 
		Strings_cz.tutorial_07_popup_yes
	};

	// tutorial_07_popup_no
	public static List<string> tutorial_07_popup_no = new List<string>()
	{
		Strings_en.tutorial_07_popup_no, 
		Strings_it.tutorial_07_popup_no, 
		Strings_pt.tutorial_07_popup_no, 
		Strings_de.tutorial_07_popup_no, 
		Strings_es.tutorial_07_popup_no, 
		Strings_fr.tutorial_07_popup_no, 
		Strings_nl.tutorial_07_popup_no, 
		Strings_jp.tutorial_07_popup_no, 
		Strings_ru.tutorial_07_popup_no, 
		Strings_zs.tutorial_07_popup_no, 
		Strings_zt.tutorial_07_popup_no, 
		Strings_ko.tutorial_07_popup_no, 
		Strings_cz.tutorial_07_popup_no
	};

	// FREEZ POWERUP //
	// title
	public static List<string> powerup_title_freeze_list = new List<string>()
	{
		Strings_en.powerup_title_freeze, 
		Strings_it.powerup_title_freeze, 
		Strings_pt.powerup_title_freeze, 
		Strings_de.powerup_title_freeze, 
		Strings_es.powerup_title_freeze, 
		Strings_fr.powerup_title_freeze, 
		Strings_nl.powerup_title_freeze, 
		Strings_jp.powerup_title_freeze, 
		Strings_ru.powerup_title_freeze, 
		Strings_zs.powerup_title_freeze, 
		Strings_zt.powerup_title_freeze, 
		Strings_ko.powerup_title_freeze, 
		Strings_cz.powerup_title_freeze
	};

	// description
	public static List<string> powerup_description_freeze_list = new List<string>()
	{
		Strings_en.powerup_description_freeze, 
		Strings_it.powerup_description_freeze, 
		Strings_pt.powerup_description_freeze, 
		Strings_de.powerup_description_freeze, 
		Strings_es.powerup_description_freeze, 
		Strings_fr.powerup_description_freeze, 
		Strings_nl.powerup_description_freeze, 
		Strings_jp.powerup_description_freeze, 
		Strings_ru.powerup_description_freeze, 
		Strings_zs.powerup_description_freeze, 
		Strings_zt.powerup_description_freeze, 
		Strings_ko.powerup_description_freeze, 
		Strings_cz.powerup_description_freeze
	};

	// SKIP POWERUP //
	// title
	public static List<string> powerup_title_skip_list = new List<string>()
	{
		Strings_en.powerup_title_skip, 
		Strings_it.powerup_title_skip, 
		Strings_pt.powerup_title_skip, 
		Strings_de.powerup_title_skip, 
		Strings_es.powerup_title_skip, 
		Strings_fr.powerup_title_skip, 
		Strings_nl.powerup_title_skip, 
		Strings_jp.powerup_title_skip, 
		Strings_ru.powerup_title_skip, 
		Strings_zs.powerup_title_skip, 
		Strings_zt.powerup_title_skip, 
		Strings_ko.powerup_title_skip, 
		Strings_cz.powerup_title_skip
	};

	// description
	public static List<string> powerup_description_skip_list = new List<string>()
	{
		Strings_en.powerup_description_skip, 
		Strings_it.powerup_description_skip, 
		Strings_pt.powerup_description_skip, 
		Strings_de.powerup_description_skip, 
		Strings_es.powerup_description_skip, 
		Strings_fr.powerup_description_skip, 
		Strings_nl.powerup_description_skip, 
		Strings_jp.powerup_description_skip, 
		Strings_ru.powerup_description_skip, 
		Strings_zs.powerup_description_skip, 
		Strings_zt.powerup_description_skip, 
		Strings_ko.powerup_description_skip, 
		Strings_cz.powerup_description_skip
	};

	// MULTIPLY POWERUP //
	// title
	public static List<string> powerup_title_multiply_list = new List<string>()
	{
		Strings_en.powerup_title_multiply, 
		Strings_it.powerup_title_multiply, 
		Strings_pt.powerup_title_multiply, 
		Strings_de.powerup_title_multiply, 
		Strings_es.powerup_title_multiply, 
		Strings_fr.powerup_title_multiply, 
		Strings_nl.powerup_title_multiply, 
		Strings_jp.powerup_title_multiply, 
		Strings_ru.powerup_title_multiply, 
		Strings_zs.powerup_title_multiply, 
		Strings_zt.powerup_title_multiply, 
		Strings_ko.powerup_title_multiply, 
		Strings_cz.powerup_title_multiply
	};

	// description
	public static List<string> powerup_description_multiply_list = new List<string>()
	{
		Strings_en.powerup_description_multiply, 
		Strings_it.powerup_description_multiply, 
		Strings_pt.powerup_description_multiply, 
		Strings_de.powerup_description_multiply, 
		Strings_es.powerup_description_multiply, 
		Strings_fr.powerup_description_multiply, 
		Strings_nl.powerup_description_multiply, 
		Strings_jp.powerup_description_multiply, 
		Strings_ru.powerup_description_multiply, 
		Strings_zs.powerup_description_multiply, 
		Strings_zt.powerup_description_multiply, 
		Strings_ko.powerup_description_multiply, 
		Strings_cz.powerup_description_multiply
	};

	// POWERUP UNLOCKED //
	// title
	public static List<string> powerup_title_unlocked_list = new List<string>()
	{
		Strings_en.powerup_title_unlocked, 
		Strings_it.powerup_title_unlocked, 
		Strings_pt.powerup_title_unlocked, 
		Strings_de.powerup_title_unlocked, 
		Strings_es.powerup_title_unlocked, 
		Strings_fr.powerup_title_unlocked, 
		Strings_nl.powerup_title_unlocked, 
		Strings_jp.powerup_title_unlocked, 
		Strings_ru.powerup_title_unlocked, 
		Strings_zs.powerup_title_unlocked, 
		Strings_zt.powerup_title_unlocked, 
		Strings_ko.powerup_title_unlocked, 
		Strings_cz.powerup_title_unlocked
	};

	// description
	public static List<string> powerup_description_unlocked_list = new List<string>()
	{
		Strings_en.powerup_description_unlocked, 
		Strings_it.powerup_description_unlocked, 
		Strings_pt.powerup_description_unlocked, 
		Strings_de.powerup_description_unlocked, 
		Strings_es.powerup_description_unlocked, 
		Strings_fr.powerup_description_unlocked, 
		Strings_nl.powerup_description_unlocked, 
		Strings_jp.powerup_description_unlocked, 
		Strings_ru.powerup_description_unlocked, 
		Strings_zs.powerup_description_unlocked, 
		Strings_zt.powerup_description_unlocked, 
		Strings_ko.powerup_description_unlocked, 
		Strings_cz.powerup_description_unlocked
	};

	// SHARE USAGE //
	// part 1
	public static List<string> share_message_part_1 = new List<string>()
	{
		Strings_en.share_message_part_1, 
		Strings_it.share_message_part_1, 
		Strings_pt.share_message_part_1, 
		Strings_de.share_message_part_1, 
		Strings_es.share_message_part_1, 
		Strings_fr.share_message_part_1, 
		Strings_nl.share_message_part_1, 
		Strings_jp.share_message_part_1, 
		Strings_ru.share_message_part_1, 
		Strings_zs.share_message_part_1, 
		Strings_zt.share_message_part_1, 
		Strings_ko.share_message_part_1, 
		Strings_cz.share_message_part_1
	};

	// part 2
	public static List<string> share_message_part_2 = new List<string>()
	{
		Strings_en.share_message_part_2, 
		Strings_it.share_message_part_2, 
		Strings_pt.share_message_part_2, 
		Strings_de.share_message_part_2, 
		Strings_es.share_message_part_2, 
		Strings_fr.share_message_part_2, 
		Strings_nl.share_message_part_2, 
		Strings_jp.share_message_part_2, 
		Strings_ru.share_message_part_2, 
		Strings_zs.share_message_part_2, 
		Strings_zt.share_message_part_2, 
		Strings_ko.share_message_part_2, 
		Strings_cz.share_message_part_2
	};

	// NATIVE POPOUPS //
	// AppRater - TITLE
	public static List<string> appRater_TITLE_list = new List<string>()
	{
		Strings_en.appRater_TITLE, 
		Strings_it.appRater_TITLE, 
		Strings_pt.appRater_TITLE, 
		Strings_de.appRater_TITLE, 
		Strings_es.appRater_TITLE, 
		Strings_fr.appRater_TITLE, 
		Strings_nl.appRater_TITLE, 
		Strings_jp.appRater_TITLE, 
		Strings_ru.appRater_TITLE, 
		Strings_zs.appRater_TITLE, 
		Strings_zt.appRater_TITLE, 
		Strings_ko.appRater_TITLE,
		Strings_cz.appRater_TITLE
	};

	// AppRater - MESSAGE
	public static List<string> appRater_MESSAGE = new List<string>()
	{
		Strings_en.appRater_MESSAGE, 
		Strings_it.appRater_MESSAGE, 
		Strings_pt.appRater_MESSAGE, 
		Strings_de.appRater_MESSAGE, 
		Strings_es.appRater_MESSAGE, 
		Strings_fr.appRater_MESSAGE, 
		Strings_nl.appRater_MESSAGE, 
		Strings_jp.appRater_MESSAGE,
		Strings_ru.appRater_MESSAGE, 
		Strings_zs.appRater_MESSAGE, 
		Strings_zt.appRater_MESSAGE, 
		Strings_ko.appRater_MESSAGE, 
		Strings_cz.appRater_MESSAGE
	};

	// AppRater - CANCEL
	public static List<string> appRater_NO = new List<string>()
	{
		Strings_en.appRater_NO, 
		Strings_it.appRater_NO, 
		Strings_pt.appRater_NO, 
		Strings_de.appRater_NO, 
		Strings_es.appRater_NO, 
		Strings_fr.appRater_NO, 
		Strings_nl.appRater_NO, 
		Strings_jp.appRater_NO, 
		Strings_ru.appRater_NO, 
		Strings_zs.appRater_NO, 
		Strings_zt.appRater_NO, 
		Strings_ko.appRater_NO,
		Strings_cz.appRater_NO
	};

	// AppRater - OK
	public static List<string> appRater_YES = new List<string>()
	{
		Strings_en.appRater_YES, 
		Strings_it.appRater_YES, 
		Strings_pt.appRater_YES, 
		Strings_de.appRater_YES, 
		Strings_es.appRater_YES, 
		Strings_fr.appRater_YES, 
		Strings_nl.appRater_YES, 
		Strings_jp.appRater_YES, 
		Strings_ru.appRater_YES, 
		Strings_zs.appRater_YES, 
		Strings_zt.appRater_YES, 
		Strings_ko.appRater_YES,
		Strings_cz.appRater_YES
	};

	// AppRater - LATER
	public static List<string> appRater_LATER = new List<string>()
	{
		Strings_en.appRater_LATER, 
		Strings_it.appRater_LATER, 
		Strings_pt.appRater_LATER, 
		Strings_de.appRater_LATER, 
		Strings_es.appRater_LATER, 
		Strings_fr.appRater_LATER, 
		Strings_nl.appRater_LATER, 
		Strings_jp.appRater_LATER, 
		Strings_ru.appRater_LATER, 
		Strings_zs.appRater_LATER, 
		Strings_zt.appRater_LATER, 
		Strings_ko.appRater_LATER,
		Strings_cz.appRater_LATER
	};

	// numbersInWords
	public static List<List<string>> numbersInWords = new List<List<string>>()
	{
		Strings_en.numbersInWords, 
		Strings_it.numbersInWords, 
		Strings_pt.numbersInWords, 
		Strings_de.numbersInWords, 
		Strings_es.numbersInWords, 
		Strings_fr.numbersInWords, 
		Strings_nl.numbersInWords, 
		Strings_jp.numbersInWords, 
		Strings_ru.numbersInWords, 
		Strings_zs.numbersInWords, 
		Strings_zt.numbersInWords, 
		Strings_ko.numbersInWords, 
		Strings_cz.numbersInWords
	};

	// numbersInWords
	public static List<List<string>> numbersInWordsAltCZ = new List<List<string>>()
	{
		Strings_cz.numbersInWords_alt
	};

	// BOOST BEFORE START //
	// boost button
	public static List<string> bt_boost_list = new List<string>()
	{
		Strings_en.bt_boost, 
		Strings_it.bt_boost, 
		Strings_pt.bt_boost, 
		Strings_de.bt_boost, 
		Strings_es.bt_boost, 
		Strings_fr.bt_boost, 
		Strings_nl.bt_boost, 
		Strings_jp.bt_boost, 
		Strings_ru.bt_boost, 
		Strings_zs.bt_boost, 
		Strings_zt.bt_boost, 
		Strings_ko.bt_boost, 
		Strings_cz.bt_boost
	};

	// boost title
	public static List<string> boost_title_list = new List<string>()
	{
		Strings_en.boost_title, 
		Strings_it.boost_title, 
		Strings_pt.boost_title, 
		Strings_de.boost_title, 
		Strings_es.boost_title, 
		Strings_fr.boost_title, 
		Strings_nl.boost_title, 
		Strings_jp.boost_title, 
		Strings_ru.boost_title, 
		Strings_zs.boost_title, 
		Strings_zt.boost_title, 
		Strings_ko.boost_title, 
		Strings_cz.boost_title
	};

	// boost name 1
	public static List<string> boost_name_1_list = new List<string>()
	{
		Strings_en.boost_name_1, 
		Strings_it.boost_name_1, 
		Strings_pt.boost_name_1, 
		Strings_de.boost_name_1, 
		Strings_es.boost_name_1, 
		Strings_fr.boost_name_1, 
		Strings_nl.boost_name_1, 
		Strings_jp.boost_name_1, 
		Strings_ru.boost_name_1, 
		Strings_zs.boost_name_1, 
		Strings_zt.boost_name_1, 
		Strings_ko.boost_name_1, 
		Strings_cz.boost_name_1
	};

	// boost name 2
	public static List<string> boost_name_2_list = new List<string>()
	{
		Strings_en.boost_name_2, 
		Strings_it.boost_name_2, 
		Strings_pt.boost_name_2, 
		Strings_de.boost_name_2, 
		Strings_es.boost_name_2, 
		Strings_fr.boost_name_2, 
		Strings_nl.boost_name_2, 
		Strings_jp.boost_name_2, 
		Strings_ru.boost_name_2, 
		Strings_zs.boost_name_2, 
		Strings_zt.boost_name_2, 
		Strings_ko.boost_name_2, 
		Strings_cz.boost_name_2
	};

	// boost name 3
	public static List<string> boost_name_3_list = new List<string>()
	{
		Strings_en.boost_name_3, 
		Strings_it.boost_name_3, 
		Strings_pt.boost_name_3, 
		Strings_de.boost_name_3, 
		Strings_es.boost_name_3, 
		Strings_fr.boost_name_3, 
		Strings_nl.boost_name_3, 
		Strings_jp.boost_name_3, 
		Strings_ru.boost_name_3, 
		Strings_zs.boost_name_3, 
		Strings_zt.boost_name_3, 
		Strings_ko.boost_name_3, 
		Strings_cz.boost_name_3
	};

	// boost name 4
	public static List<string> boost_name_4_list = new List<string>()
	{
		Strings_en.boost_name_4, 
		Strings_it.boost_name_4, 
		Strings_pt.boost_name_4, 
		Strings_de.boost_name_4, 
		Strings_es.boost_name_4, 
		Strings_fr.boost_name_4, 
		Strings_nl.boost_name_4, 
		Strings_jp.boost_name_4, 
		Strings_ru.boost_name_4, 
		Strings_zs.boost_name_4, 
		Strings_zt.boost_name_4, 
		Strings_ko.boost_name_4, 
		Strings_cz.boost_name_4
	};

	// boost name 5
	public static List<string> boost_name_5_list = new List<string>()
	{
		Strings_en.boost_name_5, 
		Strings_it.boost_name_5, 
		Strings_pt.boost_name_5, 
		Strings_de.boost_name_5, 
		Strings_es.boost_name_5, 
		Strings_fr.boost_name_5, 
		Strings_nl.boost_name_5, 
		Strings_jp.boost_name_5, 
		Strings_ru.boost_name_5, 
		Strings_zs.boost_name_5, 
		Strings_zt.boost_name_5, 
		Strings_ko.boost_name_5, 
		Strings_cz.boost_name_5
	};

	// boost name 6
	public static List<string> boost_name_6_list = new List<string>()
	{
		Strings_en.boost_name_6, 
		Strings_it.boost_name_6, 
		Strings_pt.boost_name_6, 
		Strings_de.boost_name_6, 
		Strings_es.boost_name_6, 
		Strings_fr.boost_name_6, 
		Strings_nl.boost_name_6, 
		Strings_jp.boost_name_6, 
		Strings_ru.boost_name_6, 
		Strings_zs.boost_name_6, 
		Strings_zt.boost_name_6, 
		Strings_ko.boost_name_6, 
		Strings_cz.boost_name_6
	};

	// boost name 7
	public static List<string> boost_name_7_list = new List<string>()
	{
		Strings_en.boost_name_7, 
		Strings_it.boost_name_7, 
		Strings_pt.boost_name_7, 
		Strings_de.boost_name_7, 
		Strings_es.boost_name_7, 
		Strings_fr.boost_name_7, 
		Strings_nl.boost_name_7, 
		Strings_jp.boost_name_7, 
		Strings_ru.boost_name_7, 
		Strings_zs.boost_name_7, 
		Strings_zt.boost_name_7, 
		Strings_ko.boost_name_7, 
		Strings_cz.boost_name_7
	};

	// lb_boost_unavailbale_list
	public static List<string> lb_boost_unavailbale_list = new List<string>()
	{
		Strings_en.lb_boost_unavailbale, 
		Strings_it.lb_boost_unavailbale, 
		Strings_pt.lb_boost_unavailbale, 
		Strings_de.lb_boost_unavailbale, 
		Strings_es.lb_boost_unavailbale, 
		Strings_fr.lb_boost_unavailbale, 
		Strings_nl.lb_boost_unavailbale, 
		Strings_jp.lb_boost_unavailbale, 
		Strings_ru.lb_boost_unavailbale, 
		Strings_zs.lb_boost_unavailbale, 
		Strings_zt.lb_boost_unavailbale, 
		Strings_ko.lb_boost_unavailbale, 
		Strings_cz.lb_boost_unavailbale
	};

	// bt_boost_unavailbale_list
	public static List<string> bt_boost_unavailbale_list = new List<string>()
	{
		Strings_en.bt_boost_unavailbale, 
		Strings_it.bt_boost_unavailbale, 
		Strings_pt.bt_boost_unavailbale, 
		Strings_de.bt_boost_unavailbale, 
		Strings_es.bt_boost_unavailbale, 
		Strings_fr.bt_boost_unavailbale, 
		Strings_nl.bt_boost_unavailbale, 
		Strings_jp.bt_boost_unavailbale, 
		Strings_ru.bt_boost_unavailbale, 
		Strings_zs.bt_boost_unavailbale, 
		Strings_zt.bt_boost_unavailbale, 
		Strings_ko.bt_boost_unavailbale, 
		Strings_cz.bt_boost_unavailbale
	};

	// bt_startWithBoost_list
	public static List<string> bt_startWithBoost_list = new List<string>()
	{
		Strings_en.bt_startWithBoost, 
		Strings_it.bt_startWithBoost, 
		Strings_pt.bt_startWithBoost, 
		Strings_de.bt_startWithBoost, 
		Strings_es.bt_startWithBoost, 
		Strings_fr.bt_startWithBoost, 
		Strings_nl.bt_startWithBoost, 
		Strings_jp.bt_startWithBoost, 
		Strings_ru.bt_startWithBoost, 
		Strings_zs.bt_startWithBoost, 
		Strings_zt.bt_startWithBoost, 
		Strings_ko.bt_startWithBoost, 
		Strings_cz.bt_startWithBoost
	};
}
