/*
 * Japanese UI text as public static fields, read from the class without any instance. Word order
 * differs from the European tables: the product name starts share_message_part_1 and leads
 * appRater_TITLE. The joined pieces carry no spaces, so the code combining these strings decides
 * all spacing. numbersInWords uses kanji numerals, one entry per number from 1 to 100.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Japanese string table. Same fields, in the same order, as Strings_de; StringsHandler reads
/// them statically, so no instance is needed.
/// </summary>
public class Strings_jp : MonoBehaviour {
	
	public static string bt_play = "プレイ";
	public static string bt_newGame = "新しいゲーム";
	public static string bt_share = "シェア";
	public static string bt_tutorial = "チュートリアル";
	public static string bt_feedback = "お問い合わせ";
	public static string bt_rate = "星5つで評価";
	public static string bt_home = "メインメニュー";
	public static string bt_quit = "終了";
	public static string bt_continue = "続ける";
	public static string bt_noads = "広告を削除";
	public static string bt_cancel = "キャンセル";
	public static string bt_credits ="私たちについて";
	/// <summary>
	/// These are plain captions that differ per table, so comparing against them cannot reveal a
	/// setting's state.
	/// </summary>
	public static string bt_on ="オン";
	public static string bt_off ="オフ";
	public static string bt_login ="ログイン";
	public static string bt_logout ="ログアウト";
	public static string bt_leaderboard ="ランキング";
	public static string bt_achievements ="マイ実績";
	public static string bt_restore="購入を復元";
	
	public static string lb_music = "音楽";
	public static string lb_sounds = "効果音";
	public static string lb_nightTheme = "ナイトテーマ";
	/// <summary>
	/// These stay as lower-case English, as in every table shown.
	/// </summary>
	public static string lb_gameCenter ="game center";
	public static string lb_googlePlay ="google play";
	public static string lb_topLevel ="最高の数字";
	public static string lb_highScore ="ハイスコア";
	public static string lb_longestGame ="最長ゲーム";
	public static string lb_gameCenterConnected = "接続済み";
	
	// The number word follows after a space: "作ろう: 十二" / "できた: 十二".
	public static string find = "作ろう:";
	/// <summary>
	/// The colon is part of the stored text; with index 6 the found line reads "できた: 七" for 7.
	/// </summary>
	public static string found = "できた:";
	public static string gameOver = "ゲームオーバー";
	public static string level = "レベル";
	public static string points = "ポイント";
	public static string numberFul ="Numberful";
	
	public static string bestScore = "ベストスコア";
	public static string tooEasy = "簡単すぎる!!! :)";
	
	public static string makeAPause = "一時停止";
	
	public static string tutorial_01_message1 = "数学はうそをつかない。";
	public static string tutorial_01_bt_start = "スタート";
	
	public static string tutorial_02_message1 = "スライドして数字を足そう";
	
	public static string tutorial_03_message1 = "すごい！さあ、やってみよう！";
	public static string tutorial_03_bt_start = "行こう";
	
	public static string tutorial_04_message1 = "足す数字が多いほど、ポイントも多くなる";
	
	public static string tutorial_05_message1 = "とても良い！次は時間制限つきで！";
	public static string tutorial_05_bt_start = "次へ";
	
	public static string tutorial_06_message1 = "タイムボーナスで秒数を増やそう";
	
	/// <summary>
	/// \n splits the message onto two lines; "#Numberful" is literal text.
	/// </summary>
	public static string tutorial_07_message1 = "これで全部です！\n#Numberfulへようこそ！";
	public static string tutorial_07_bt_start = "了解！";
	
	
	/// <summary>
	/// Both platform titles are stored; nothing here picks between them.
	/// </summary>
	public static string tutorial_07_popup_title_Android = "Google Play ゲーム";
	public static string tutorial_07_popup_title_IOS = "Game Center";
	public static string tutorial_07_popup_text = "ランキングと実績にアクセスしますか？";
	public static string tutorial_07_popup_yes = "はい";
	public static string tutorial_07_popup_no = "いいえ";
	
	/// <summary>
	/// The figures 7 seconds, 5 bonuses in a row, number 30 and 4000 points are literals repeated
	/// in every table shown. A rule change needs each language edited.
	/// </summary>
	public static string powerup_title_freeze = "7秒間、時間を止める";
	public static string powerup_description_freeze = "タイムボーナスを5回連続で取ると、この報酬を獲得できます。";
	
	public static string powerup_title_skip = "数字をスキップ";
	public static string powerup_description_skip = "数字30に到達すると解放されます。";
	
	public static string powerup_title_multiply = "ポイント2倍";
	public static string powerup_description_multiply = "4000ポイントを超えると解放できます。未知の高みを目指そう！";
	
	public static string powerup_title_unlocked = "解放済み";
	public static string powerup_description_unlocked = "これを集めて解放しよう。";
	
	/// <summary>
	/// The value goes between the parts: "#Numberfulで", value, "に到達！あなたは？". Neither part ends in a
	/// space, so any space the joining code adds would appear inside the sentence.
	/// </summary>
	public static string share_message_part_1 = "#Numberfulで";
	public static string share_message_part_2 = "に到達！あなたは？";
	
	// numberFul is declared above, so it is already set when this title is built.
	public static string appRater_TITLE = numberFul+"を評価";
	/// <summary>
	/// These are the rating dialog's body plus its three captions: decline, rate now, ask later.
	/// </summary>
	public static string appRater_MESSAGE = "このアプリを気に入っていただけたら、ぜひ評価をお願いします。ありがとうございます！";
	public static string appRater_NO = "いいえ";
	public static string appRater_YES = "評価する";
	public static string appRater_LATER = "後で";
	
	// 100 entries: index n - 1 holds the kanji numeral for n (一 .. 百).
	public static List<string> numbersInWords =new List<string>(new string[]{
		"一","二","三","四","五","六","七","八","九","十","十一","十二","十三","十四","十五","十六","十七","十八","十九","二十","二十一","二十二","二十三","二十四","二十五","二十六","二十七","二十八","二十九","三十","三十一","三十二","三十三","三十四","三十五","三十六","三十七","三十八","三十九","四十","四十一","四十二","四十三","四十四","四十五","四十六","四十七","四十八","四十九","五十","五十一","五十二","五十三","五十四","五十五","五十六","五十七","五十八","五十九","六十","六十一","六十二","六十三","六十四","六十五","六十六","六十七","六十八","六十九","七十","七十一","七十二","七十三","七十四","七十五","七十六","七十七","七十八","七十九","八十","八十一","八十二","八十三","八十四","八十五","八十六","八十七","八十八","八十九","九十","九十一","九十二","九十三","九十四","九十五","九十六","九十七","九十八","九十九","百"
	});
	
	/// <summary>
	/// Boost options 1 to 3 name 70, 100 and 120 seconds, and options 4 to 6 a start from 5, 10 or
	/// 20. Option 7 joins options 3 and 6. The figures are literal text.
	/// </summary>
	public static string bt_boost = "動画を見てブースターをゲット";
	public static string boost_title = "選んでください";
	public static string boost_name_1 = "70秒";
	public static string boost_name_2 = "100秒";
	public static string boost_name_3 = "120秒";
	public static string boost_name_4 = "5から開始";
	public static string boost_name_5 = "10から開始";
	public static string boost_name_6 = "20から開始";
	public static string boost_name_7 = "120秒、20から開始";
	
	/// <summary>
	/// These are label and button text for the same unavailable state; neither contains a date.
	/// </summary>
	public static string lb_boost_unavailbale = "明日また利用できます";
	public static string bt_boost_unavailbale = "ブーストはまた明日";
	public static string bt_startWithBoost = "ブースターをゲット";
}
