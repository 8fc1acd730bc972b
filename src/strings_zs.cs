/*
 * Holds the game's interface text in Simplified Chinese as public static fields. It covers button
 * captions, labels, tutorial steps, power-up texts, sharing and rating prompts, the words for the
 * numbers one to a hundred, and boost options. The class has no methods. Every value is fixed when
 * the type is first touched, except where other code assigns a field, so any reader sees the same
 * shared text.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// The class derives from MonoBehaviour, yet every member is static, so callers read values such as
/// Strings_zs.bt_play without a component instance. No field is readonly, so an assignment anywhere
/// changes the text for all later readers.
/// </summary>
public class Strings_zs : MonoBehaviour {
	// Buttons
	public static string bt_play = "玩游戏";
	public static string bt_newGame = "新游戏";
	public static string bt_share = "分享";
	public static string bt_tutorial = "教程";
	public static string bt_feedback = "反馈";
	public static string bt_rate = "五星好评";
	public static string bt_home = "主页";
	public static string bt_quit = "退出";
	public static string bt_continue = "继续";
	public static string bt_noads = "移除广告";
	public static string bt_cancel = "取消";
	public static string bt_credits = "序幕";
	public static string bt_on = "开启";
	public static string bt_off = "关闭";
	public static string bt_login = "登入";
	public static string bt_logout = "登出";
	public static string bt_leaderboard = "积分榜";
	public static string bt_achievements = "成绩";
	public static string bt_restore = "恢复我的购买";
	// Labels
	public static string lb_music = "音乐";
	public static string lb_sounds = "背景音";
	public static string lb_nightTheme = "夜晚主题";
	/// <summary>
	/// These two labels keep the platform service names in Latin script instead of translating
	/// them.
	/// </summary>
	public static string lb_gameCenter = "game center";
	public static string lb_googlePlay = "google play";
	public static string lb_topLevel = "数量最多";
	public static string lb_highScore = "最好成绩";
	public static string lb_longestGame = "最长的游戏时间";
	public static string lb_gameCenterConnected = "已联接";

	public static string find = "标记为";
	public static string found = "这是";
	public static string gameOver = "游戏结束";
	public static string level = "关卡";
	public static string points = "分";
	/// <summary>
	/// numberFul must stay declared above appRater_TITLE. Static initializers run in textual order,
	/// so if it moved below, the concatenation would read null and the title would be only "评价 ",
	/// with the name dropped.
	/// </summary>
	public static string numberFul = "Numberful";
	public static string bestScore = "最高分";
	public static string tooEasy = "Too easy!!! :)";
	public static string makeAPause = "暂停";


	public static string tutorial_01_message1 = "记住,数学讲究的是实事求是。";
	public static string tutorial_01_bt_start = "开始";

	public static string tutorial_02_message1 = "滑动数字求和";

	public static string tutorial_03_message1 = "真棒!看看这个吧。";
	public static string tutorial_03_bt_start = "出发";

	public static string tutorial_04_message1 = "越多的数求和可以得到更多的积分";


	public static string tutorial_05_message1 = "非常好！现在需要计时";
	public static string tutorial_05_bt_start = "下一步";

	public static string tutorial_06_message1 = "使用时间奖励可以获得更多的秒数";

	public static string tutorial_07_message1 = "以上就是全部！欢迎来到";
	public static string tutorial_07_bt_start = "完成";

	/// <summary>
	/// The Android and IOS popup titles are separate fields holding the service names untranslated,
	/// while the popup text, yes and no entries are shared by both.
	/// </summary>
	public static string tutorial_07_popup_title_Android = "Google Play Games";
	public static string tutorial_07_popup_title_IOS = "Game Center";
	public static string tutorial_07_popup_text = "您想要解锁成就访问全球积分？";
	public static string tutorial_07_popup_yes = "是";
	public static string tutorial_07_popup_no = "否";

	public static string powerup_title_freeze = "冻结7秒钟";
	public static string powerup_description_freeze = "连续使用5次奖励可以解锁这个酷酷的徽章。";

	public static string powerup_title_skip = "跳过一个数字";
	public static string powerup_description_skip = "达到30关即可永久解锁。";

	public static string powerup_title_multiply = "双倍积分";
	public static string powerup_description_multiply = "达到4000分可以解锁新的关卡。";

	public static string powerup_title_unlocked = "已解锁";
	public static string powerup_description_unlocked = "收集您的分数开启此功能。";

	public static string share_message_part_1 = "在#Numberful 游戏中突破";
	public static string share_message_part_2 = "关,你要不来也来尝试一下？";

	/// <summary>
	/// The title is built once, at type initialization, with the name after a prefix and a space.
	/// Assigning numberFul later does not update this field.
	/// </summary>
	public static string appRater_TITLE = "评价 " + numberFul;
	public static string appRater_MESSAGE = "如果您喜欢这款应用，请您花费一点点时间给我们些评价，谢谢您的支持！";
	public static string appRater_NO = "残忍拒绝";
	public static string appRater_YES = "立即评价";
	public static string appRater_LATER = "稍后再来";

	/// <summary>
	/// Holds 100 entries, from one up to one hundred, so the number n sits at index n-1. For
	/// example, 5 maps to index 4, which holds "五". An index below 0 or above 99 makes the List
	/// indexer throw ArgumentOutOfRangeException. The list itself is mutable and shared, so an Add
	/// or Remove anywhere shifts that mapping for every reader.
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
    public static string bt_boost = "观看视频以获得一个助推器";

    /// <summary>
    /// The seven boost options are distinct fields told apart only by their suffix, 1 to 7.
    /// Strings_zt lists the same options under the same suffixes and in the same order, so a change
    /// to an option's meaning needs both files.
    /// </summary>
    public static string boost_title = "选择关卡数";
    public static string boost_name_1 = "70秒";
    public static string boost_name_2 = "100秒";
    public static string boost_name_3 = "120秒";
    public static string boost_name_4 = "从5开始";
    public static string boost_name_5 = "从10开始";
    public static string boost_name_6 = "从20开始";
    public static string boost_name_7 = "从20开始，时长120秒";
    /// <summary>
    /// The misspelled part of this name and of the next field's name belongs to the identifiers, so
    /// code reading them must use them exactly as written.
    /// </summary>
    public static string lb_boost_unavailbale = "可用明天再";
    public static string bt_boost_unavailbale = "More boosts tomorrow";
    public static string bt_startWithBoost = "选择开始关卡数";
}
