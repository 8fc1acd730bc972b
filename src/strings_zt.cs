/*
 * Holds the game's interface text in Traditional Chinese, using the same field names as
 * Strings_zs, so code can read one set or the other by the same member name. Every entry is a
 * public static field set at type initialization, and the number list is a shared, mutable List.
 * The class has no methods, so its only behavior is the order in which its initializers run.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// Like Strings_zs, this class inherits MonoBehaviour but holds only static, non-readonly fields.
/// Any assignment therefore replaces the text for every caller until the type is reloaded.
/// </summary>
public class Strings_zt : MonoBehaviour {
	// buttons
	public static string bt_play = "玩遊戲";
	public static string bt_newGame = "新遊戲";
	public static string bt_share = "分享";
	public static string bt_tutorial = "教程";
	public static string bt_feedback = "反饋";
	public static string bt_rate = "五星好評";
	public static string bt_home = "主頁";
	public static string bt_quit = "退出";
	public static string bt_continue = "繼續";
	public static string bt_noads = "刪除廣告";
	public static string bt_cancel = "取消";
	public static string bt_credits = "序幕";
	public static string bt_on = "開啟";
	public static string bt_off = "關閉";
	public static string bt_login = "登入";
	public static string bt_logout = "登出";
	public static string bt_leaderboard = "積分榜";
	public static string bt_achievements = "成績";
	public static string bt_restore = "恢復我的購買";
	// labels
	public static string lb_music = "音樂";
	public static string lb_sounds = "背景音";
	public static string lb_nightTheme = "夜晚主題";
	public static string lb_gameCenter = "game center";
	public static string lb_googlePlay = "google play";
	public static string lb_topLevel = "數量最多";
	public static string lb_highScore = "最好成績";
	public static string lb_longestGame = "最長的遊戲時間";
	public static string lb_gameCenterConnected = "已聯接";

	public static string find = "標記為";
	public static string found = "這是";
	public static string gameOver = "遊戲結束";
	public static string level = "關卡";
	public static string points = "分";
	/// <summary>
	/// This field has to come before appRater_TITLE in the file, because that initializer reads it.
	/// If the order were reversed, the title would be built while this field was still null, and
	/// the name would be missing from it.
	/// </summary>
	public static string numberFul = "Numberful";
	public static string bestScore = "最高分";
	public static string tooEasy = "Too easy!!! :)";
	public static string makeAPause = "暫停";


	public static string tutorial_01_message1 = "記住，數學講究的是實事求是。";
	public static string tutorial_01_bt_start = "開始";

	public static string tutorial_02_message1 = "滑動數字求和";

	public static string tutorial_03_message1 = "真棒！看看這個吧";
	public static string tutorial_03_bt_start = "出發";
	
	public static string tutorial_04_message1 = "越多的數求和可以得到更多的積分";
	
	
	public static string tutorial_05_message1 = "非常好！現在需要技時";
	public static string tutorial_05_bt_start = "下一步";
	
	public static string tutorial_06_message1 = "使用時間獎勵可以獲得更多的秒數";
	
	public static string tutorial_07_message1 = "以上就是全部！歡迎來到";
	public static string tutorial_07_bt_start = "完成";

	/// <summary>
	/// As in the Simplified set, each platform gets its own popup title holding the service name
	/// untranslated.
	/// </summary>
	public static string tutorial_07_popup_title_Android = "Google Play Games";
	public static string tutorial_07_popup_title_IOS = "Game Center";
	public static string tutorial_07_popup_text = "您想要解鎖成就訪問全球積分？";
	public static string tutorial_07_popup_yes = "是";
	public static string tutorial_07_popup_no = "否";

	public static string powerup_title_freeze = "凍結7秒鐘";
	public static string powerup_description_freeze = "連續使用5次獎勵可以解鎖這個酷酷的徽章。";
	
	public static string powerup_title_skip = "跳過一個數字";
	public static string powerup_description_skip = "達到30關即可永久解鎖。";
	
	public static string powerup_title_multiply = "雙倍積分";
	public static string powerup_description_multiply = "達到4000分可以解鎖新的關卡。";
	
	public static string powerup_title_unlocked = "已解鎖";
	public static string powerup_description_unlocked = "收集您的分數開啟此功能。";

	public static string share_message_part_1 = "在#Numberful遊戲中突破";
	public static string share_message_part_2 = "關，你要不來也來嘗試一下？";

	/// <summary>
	/// Here the name is placed between two pieces of text rather than after a prefix. The two
	/// scripts therefore differ in word order, and one shared format cannot build both titles. The
	/// value is computed once and does not follow later changes to numberFul.
	/// </summary>
	public static string appRater_TITLE = "給" + numberFul + "評分";
	public static string appRater_MESSAGE = "如果您對這個APP感到滿意，請給予評分。感謝您的支持。";
	public static string appRater_NO = "不用";
	public static string appRater_YES = "評分";
	public static string appRater_LATER = "稍後再來";

	/// <summary>
	/// The numerals from one to one hundred are written the same way in both scripts, so these 100
	/// entries match the Simplified list one for one. Number n is at index n-1, so 42 is at index
	/// 41, which holds "四十二". Indexes outside 0 to 99 throw.
	/// </summary>
	public static List<string> numbersInWords = new List<string> {
		"一",
		"二",
		"三",
		"四",
		"五",
		"六",
		"七",
		"八",
		"九",
		"十",
		"十一",
		"十二",
		"十三",
		"十四",
		"十五",
		"十六",
		"十七",
		"十八",
		"十九",
		"二十",
		"二十一",
		"二十二",
		"二十三",
		"二十四",
		"二十五",
		"二十六",
		"二十七",
		"二十八",
		"二十九",
		"三十",
		"三十一",
		"三十二",
		"三十三",
		"三十四",
		"三十五",
		"三十六",
		"三十七",
		"三十八",
		"三十九",
		"四十",
		"四十一",
		"四十二",
		"四十三",
		"四十四",
		"四十五",
		"四十六",
		"四十七",
		"四十八",
		"四十九",
		"五十",
		"五十一",
		"五十二",
		"五十三",
		"五十四",
		"五十五",
		"五十六",
		"五十七",
		"五十八",
		"五十九",
		"六十",
		"六十一",
		"六十二",
		"六十三",
		"六十四",
		"六十五",
		"六十六",
		"六十七",
		"六十八",
		"六十九",
		"七十",
		"七十一",
		"七十二",
		"七十三",
		"七十四",
		"七十五",
		"七十六",
		"七十七",
		"七十八",
		"七十九",
		"八十",
		"八十一",
		"八十二",
		"八十三",
		"八十四",
		"八十五",
		"八十六",
		"八十七",
		"八十八",
		"八十九",
		"九十",
		"九十一",
		"九十二",
		"九十三",
		"九十四",
		"九十五",
		"九十六",
		"九十七",
		"九十八",
		"九十九",
		"一百"
	};

    // boosts
    public static string bt_boost = "觀看視頻以獲得一個助推器";

    /// <summary>
    /// boost_name_1 through boost_name_7 mirror the Simplified fields suffix by suffix and in the
    /// same order. Renumbering one here without doing the same there would make the two sets
    /// describe different options under the same name.
    /// </summary>
    public static string boost_title = "選擇關卡數";
    public static string boost_name_1 = "70秒";
    public static string boost_name_2 = "100秒";
    public static string boost_name_3 = "120秒";
    public static string boost_name_4 = "從5開始";
    public static string boost_name_5 = "從10開始";
    public static string boost_name_6 = "從20開始";
    public static string boost_name_7 = "從20開始，時長120秒";
    public static string lb_boost_unavailbale = "可用明天再";
    public static string bt_boost_unavailbale = "More boosts tomorrow";
    public static string bt_startWithBoost = "選擇開始關卡數";

}
