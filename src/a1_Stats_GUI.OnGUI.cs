/*
 * Draws an achievements screen with Unity's immediate-mode GUI on every OnGUI call. At the top is
 * a centred bar of icons that play a sound, call saveGameSettings and load a scene by build index,
 * or open an overflow window, with a thin strip under it. Below is a vertically scrolling list of
 * header rows, achievement rows and a promo row. Each achievement row reads its icon, name, score
 * and coin state from ach and lang, and any of its buttons copies the row's title into
 * whichButtonPressed, which is cleared once per call before the list. Right after a row is laid
 * out, a press becomes message text fields plus one keep...WindowOpen flag, and the GUI.Window
 * calls for those flags come last, so a flag raised during this call is acted on in the same call.
 */
using UnityEngine;

public partial class a1_Stats_GUI : MonoBehaviour
{
	//You can destroy/rebuild the windows
	public virtual void OnGUI()
	{
		// Every customStyles index used in this method must exist in HOLOSkin. The highest used is
		// 38, so the skin needs at least 39 custom styles or the indexer throws.

		//Set skin
		GUI.skin = HOLOSkin;
		
		//Make the GUI colour fully opaque
		var GUIWhite = GUI.color;
		// Only alpha is overwritten; the red, green and blue of the current GUI.color tint are
		// kept, so any tint still applies while transparency is removed for everything drawn after
		// this point in the call.
		GUIWhite.a = 1;
		// Color is a struct, so changing GUIWhite.a alone would not reach the GUI; the modified
		// copy has to be assigned back to GUI.color.
		GUI.color = GUIWhite;

		
		//Background bar
		GUILayout.BeginArea(new Rect((Screen.width*(1-actionBarWidth)/2), 0, Screen.width*actionBarWidth, Screen.height*actionBarHeight));
		//bar
		GUILayout.Label(string.Empty, GUI.skin.customStyles[0],
		                GUILayout.MaxWidth(Screen.width*(actionBarWidth)),
		                GUILayout.MaxHeight(Screen.height*(actionBarHeight)));
		// The bar gets its own area and is drawn first, so the icon area opened next is laid over
		// it rather than beside it. Both start at x = Screen.width*(1-actionBarWidth)/2, which
		// centres the bar: a 1000 px screen and actionBarWidth 0.9 give x 50 and width 900.
		GUILayout.EndArea();
		
		
		// The icon area reuses the bar's left edge but is only 98% of its width, so with the 900
		// px bar above, the icon row ends at 882 px, 18 px short of the bar's right end, which
		// leaves padding after the last icon.
		GUILayout.BeginArea(new Rect((Screen.width*(1-actionBarWidth)/2), 0, Screen.width*actionBarWidth*0.98f, Screen.height*actionBarHeight));
		//Icons
		GUILayout.BeginHorizontal();
		//First Icon - Exit
		GUILayout.BeginVertical();
		// Flexible space above and below each icon inside its vertical group centres the icon
		// vertically in the bar, whatever the icon's size factor.
		GUILayout.FlexibleSpace();
		// Icon sizes come from Screen.height on both axes, so the icons are square and scale with
		// the bar height rather than the screen width; an 800 px screen, actionBarHeight 0.1 and
		// backBttnHeight 0.5 cap this button at 40 by 40 px.
		if(GUILayout.Button(string.Empty, GUI.skin.customStyles[1],
		                    GUILayout.MaxWidth(Screen.height*(actionBarHeight*backBttnHeight)),
		                    GUILayout.MaxHeight(Screen.height*(actionBarHeight*backBttnHeight))))
		{
			// GUILayout.Button returns true only during the input event of the click, so the
			// sound, the save and the scene load run once per click even though OnGUI runs several
			// times per frame.
			bttnNoise2();
			// Settings are saved before Application.LoadLevel, while this scene is still loaded.
			// LoadLevel takes a build index, and index 0 is also where the next icon goes.
			saveGameSettings ();
			Application.LoadLevel(0);
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		
		
		//Second Icon - Previous Menu
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		if(GUILayout.Button(string.Empty, GUI.skin.customStyles[2],
		                    GUILayout.MaxWidth(Screen.height*(actionBarHeight*menuIconHeight)),
		                    GUILayout.MaxHeight(Screen.height*(actionBarHeight*menuIconHeight))))
		{
			// Same three steps in the same order as the exit icon: bttnNoise2, saveGameSettings,
			// then build index 0. These two icons call bttnNoise2, while every other button on
			// this screen calls bttnNoise.
			bttnNoise2();
			saveGameSettings ();
			Application.LoadLevel(0);
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		
		
		//Third - Middle
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		// The heading text comes from lang.getText with the key achTitle. It is a label, not a
		// button, so it has no action, and its size cap uses the full bar height on both axes.
		GUILayout.Label(lang.getText("achTitle"), GUI.skin.customStyles[3],
		                GUILayout.MaxWidth(Screen.height*(actionBarHeight)),
		                GUILayout.MaxHeight(Screen.height*(actionBarHeight)));
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		// This flexible space sits in the horizontal group, not in a vertical one, so it absorbs
		// the spare width and pushes the Play, Achievements and overflow icons to the right end of
		// the bar.
		GUILayout.FlexibleSpace();
		
		
		//Fourth - Play
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		// Style index 23 supplies the Play icon's look; the content string is empty, so everything
		// visible comes from the style.
		if(GUILayout.Button(string.Empty, GUI.skin.customStyles[23],
		                    GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)),
		                    GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight))))
		{
			bttnNoise();
			// PlayerPrefs.GetInt returns 0 for a missing key. On a first run the else branch
			// therefore stores 1 and loads build index 5, and every later press, with the key at
			// 1, saves and loads build index 2 instead.
			if (PlayerPrefs.GetInt("FirstTimePlayed") == 1) {
				saveGameSettings ();
				Application.LoadLevel(2);
			} else {
				// The key is written before saveGameSettings and the scene change, so the next
				// press takes the index-2 branch unless something sets FirstTimePlayed back.
				PlayerPrefs.SetInt("FirstTimePlayed", 1);
				saveGameSettings ();
				Application.LoadLevel(5);
			}
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		
		
		//Fifth - dummy
		GUILayout.Button(string.Empty, GUI.skin.customStyles[17],
		                    GUILayout.MaxWidth(Screen.width*actionIconWidthMult),
		                    GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)));
		
		
		//Sixth - Achievements
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		// The Achievements icon saves and loads build index 4. Its size uses actionIconHeight,
		// like the Play and overflow icons.
		if(GUILayout.Button(string.Empty, GUI.skin.customStyles[5],
		                    GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)),
		                    GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight))))
		{
			bttnNoise();
			saveGameSettings ();
			Application.LoadLevel(4);
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		
		
		//Seventh - dummy
		GUILayout.Button(string.Empty, GUI.skin.customStyles[17],
		                    GUILayout.MaxWidth(Screen.width*actionIconWidthMult),
		                    GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight)));
		
		
		//Eighth - overflow
		GUILayout.BeginVertical();
		GUILayout.FlexibleSpace();
		// Unlike the other icons, the overflow icon loads no scene. It records the press time and
		// raises keepOverflowWindowOpen, and the window is requested further down once the icon
		// row closes.
		if(GUILayout.Button(string.Empty, GUI.skin.customStyles[37],
		                    GUILayout.MaxWidth(Screen.height*(actionBarHeight*actionIconHeight)),
		                    GUILayout.MaxHeight(Screen.height*(actionBarHeight*actionIconHeight))))
		{
			// saveGameSettings runs here too, even though the scene stays; the rest of the press
			// only sets state for the window requested later in this call.
			bttnNoise();
			saveGameSettings ();
			// Time.time is the time in seconds at the start of this frame. timeOverflowOpen keeps
			// the moment of the press, and this method does not read it again.
			timeOverflowOpen = Time.time;
			keepOverflowWindowOpen = true;
		}
		GUILayout.FlexibleSpace();
		GUILayout.EndVertical();
		
		
		// The icon row's horizontal group closes here. The overflow window is requested after it,
		// while the icon area is still open; that area closes below.
		GUILayout.EndHorizontal();
		// Nothing in this method clears keepOverflowWindowOpen, so after the first press the
		// window is requested on every call while the flag stays true.
		if(keepOverflowWindowOpen)
		{
			//Structure of window: top inset offset, then -1 for each grey line, 3 icons worth of height
			Rect windowRect7 = new Rect(Screen.width*overflowWindowStart, Screen.height*actionBarHeight-topInsetPix, Screen.width*overflowWindowWidth, 2*(greyLineHeightPix-1)+(Screen.height*actionBarHeight*actionIconHeight*3));
			// Window id 0 is used here, while the popups at the end share id 1. The top is
			// topInsetPix above the bar's bottom edge, and the height is two grey lines less a
			// pixel each plus three icon heights: 800 px, bar 0.1, icon factor 0.8 and 3 px lines
			// give 2*2 + 3*64 = 196 px. windowRect7 is a local rebuilt each call, so any moved
			// rect returned by GUI.Window is not kept.
			windowRect7 = GUI.Window (0, windowRect7, overflowWindow, string.Empty, GUI.skin.customStyles[38]);
		}
		// Closing the icon area ends the bar region; the strip under the bar is positioned by its
		// own rect, not by layout flow.
		GUILayout.EndArea();
		
		
		//Blue line
		GUILayout.BeginArea(new Rect((Screen.width*(1-actionBarWidth)/2), Screen.height*actionBarHeight, Screen.width*actionBarWidth, blueLineHeightPix));
		//Past/Warn line Yes
		GUILayout.Label(string.Empty, GUI.skin.customStyles[8],
		                GUILayout.MaxWidth(Screen.width*(actionBarWidth)),
		                GUILayout.MaxHeight(blueLineHeightPix));
		//Blue line
		GUILayout.Label(string.Empty, GUI.skin.customStyles[13],
		                GUILayout.MaxWidth(Screen.width*(actionBarWidth)),
		                GUILayout.MaxHeight(blueLineHeightPix));
		// The strip closed here sits at y = Screen.height*actionBarHeight, directly under the bar,
		// and is blueLineHeightPix tall. Its two full-width labels, style 8 then style 13, are
		// stacked vertically inside that height.
		GUILayout.EndArea();

		
		//Real stuff
		scrollViewVector = GUI.BeginScrollView(new Rect(0, (Screen.height*actionBarHeight)+blueLineHeightPix, Screen.width, Screen.height*(1-actionBarHeight-adHeight)-blueLineHeightPix), scrollViewVector, new Rect(0, 0, Screen.width*header2Width, Screen.height*header2Height+Screen.height*achInfoHeight+Screen.height*achHistoryHeight));

		//Textures
		var achIcon = (Texture) Resources.Load("menu_item/achievements_green", typeof(Texture));
		// The scroll view opened just above starts below the bar and the strip, at
		// Screen.height*actionBarHeight + blueLineHeightPix, and stops adHeight of the screen
		// short of the bottom: 800 px, bar 0.1, adHeight 0.1 and a 4 px strip give y 84 and height
		// 636. Its content is header2Width of the screen wide and
		// header2Height+achInfoHeight+achHistoryHeight of the screen tall. scrollViewVector is
		// written back, so the scroll position lasts between calls.
		var pastIcon = (Texture) Resources.Load("menu_item/warningGrey", typeof(Texture));
		// These textures are loaded with Resources.Load on every OnGUI call, which Unity makes
		// several times per frame for layout, repaint and input events. A missing asset gives
		// null, and its cells are then drawn without an image.
		var pastIcon1 = (Texture) Resources.Load("menu_item/untickedBox", typeof(Texture));
		// pastIcon1 is drawn for an unmet score target or coin cost and pastIcon2 for a met one,
		// in every achievement row below.
		var pastIcon2 = (Texture) Resources.Load("menu_item/tickedBox", typeof(Texture));
		// goodScore marks the score column of rows that need a player-count score; goodCoin marks
		// the coin column and also fills both coin buttons in the header.
		var goodScore = (Texture) Resources.Load("menu_item/leaderboards_green", typeof(Texture));
		var goodCoin = (Texture) Resources.Load("menu_item/coins", typeof(Texture));
		var goldCoin = (Texture) Resources.Load("menu_item/goldcoin", typeof(Texture));
		// SevenButtonIcon starts null, and each row assigns it from ach.getTexture before drawing
		// it. whichButtonPressed is emptied just below, once per call and before any row, so a
		// title found there later in this call can only come from a cell that returned true in
		// this same event.
		var SevenButtonIcon = (Texture) null;

		//Reset the button
		whichButtonPressed = string.Empty;

		
		//Achievements, etc.
		GUILayout.BeginArea(new Rect((Screen.width*(1-header2Width)/2), 0, Screen.width*header2Width, Screen.height*bttnHeight*2+(greyLineHeightPix-1)*1+Screen.height*header2Height+greyLineHeightPix));
		//Achievements and Points
		GUILayout.BeginHorizontal();
		// The first area of the list holds three rows and two grey lines, and its height is built
		// from exactly those parts: header2Height for this coin header, greyLineHeightPix for the
		// first line, bttnHeight twice for the two button rows, and greyLineHeightPix-1 for the
		// second line. With 800 px, header2Height 0.06, bttnHeight 0.08 and 3 px lines that is
		// 48+3+64+2+64 = 181 px, and the areas below start their y from the same sum.
		GUILayout.Label(lang.getText("achEarnCoins"), GUI.skin.customStyles[9],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*(bttn1Width+bttn3Width)),
		                GUILayout.MaxHeight(Screen.height*(header2Height)));
		// Both coin buttons on either side of the total set the static
		// SponsorPayGUI.launchOfferWallEnabled to true; this screen sets it but never reads or
		// clears it.
		if(GUILayout.Button(goodCoin, GUI.skin.customStyles[35],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*bttn3LeftWidth),
		                    GUILayout.MaxHeight(Screen.height*(header2Height))))
		{
			bttnNoise();
			SponsorPayGUI.launchOfferWallEnabled = true;
		}
		// The !(total < 1) test keeps the "#" format away from values below 1, because "#" prints
		// nothing for zero, and a total of 0 would show only the coin suffix. 250 coins shows
		// "250" plus the achCoins text, and anything under 1 shows a literal "0".
		if(!(ach.getTotalAchPoints() < 1))
			GUILayout.Label((ach.getTotalAchPoints()).ToString("#")+lang.getText("achCoins"), GUI.skin.customStyles[36],
				GUILayout.MaxWidth(Screen.width*(header2Width)*bttn3MidWidth),
				GUILayout.MaxHeight(Screen.height*(header2Height)));
		else
			GUILayout.Label("0"+lang.getText("achCoins"), GUI.skin.customStyles[36],
				GUILayout.MaxWidth(Screen.width*(header2Width)*bttn3MidWidth),
				GUILayout.MaxHeight(Screen.height*(header2Height)));
		// The right-hand coin repeats the left one's action at its own width, bttn3RightWidth, so
		// the total sits between two targets that do the same thing.
		if(GUILayout.Button(goodCoin, GUI.skin.customStyles[35],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*bttn3RightWidth),
		                    GUILayout.MaxHeight(Screen.height*(header2Height))))
		{
			bttnNoise();
			SponsorPayGUI.launchOfferWallEnabled = true;
		}
		GUILayout.EndHorizontal();
		// This first divider uses the full greyLineHeightPix, while the later ones in the list
		// subtract a pixel; the area height above counts one of each.
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix));
		
		//Achievements and Points
		GUILayout.BeginHorizontal();
		var boardSize4 = (Texture) Resources.Load("menu_item/boardSizeDGrey", typeof(Texture));
		// The gold-coin image and the achEarnMore text button form one row whose two cells share
		// the offer-wall action. Both use bttnHeight, so this row matches the height of the
		// achievement rows.
		if(GUILayout.Button(goldCoin, GUI.skin.customStyles[17],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*bttn1Width),
		                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
		{
			bttnNoise();
			SponsorPayGUI.launchOfferWallEnabled = true;
		}
		// The text cell's width is bttn2Width of the header width, next to bttn1Width for the
		// image, so the two fractions together set how much of the row this pair fills.
		if(GUILayout.Button(lang.getText("achEarnMore"), GUI.skin.customStyles[25],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*bttn2Width),
		                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
		{
			bttnNoise();
			SponsorPayGUI.launchOfferWallEnabled = true;
		}
		GUILayout.EndHorizontal();
		// This trimmed line is the greyLineHeightPix-1 term in the area height. Making it taller
		// without changing that sum would push the tips row past the area's bottom edge, where the
		// area's group clips it.
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix-1));
		
		//Help and Tips
		GUILayout.BeginHorizontal();
		// Both cells in the tips row raise keepTipWindowOpen. The tip window itself is requested
		// at the very end of the list, after every achievement row.
		var info = (Texture) Resources.Load("menu_item/info", typeof(Texture));
		if(GUILayout.Button(info, GUI.skin.customStyles[17],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*bttn1Width),
		                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
		{
			bttnNoise();
			keepTipWindowOpen = true;
		}
		if(GUILayout.Button(lang.getText("achTips"), GUI.skin.customStyles[25],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*bttn2Width),
		                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
		{
			bttnNoise();
			keepTipWindowOpen = true;
		}
		GUILayout.EndHorizontal();
		// Closing this area returns to the scroll view's content. The next area is placed by its
		// own absolute rect rather than flowing after this one, so its y has to repeat this area's
		// height.
		GUILayout.EndArea();
		
		
		//Header2
		GUILayout.BeginArea(new Rect((Screen.width*(1-header2Width)/2), Screen.height*bttnHeight*2+(greyLineHeightPix-1)*1+Screen.height*header2Height+greyLineHeightPix, Screen.width*header2Width, Screen.height*(header2Height)+greyLineHeightPix*2));
		//Grey line, then tittle, then grey line
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix));
		// The area opened above starts where the first area ends, since its y repeats that area's
		// height. It is header2Height of the screen plus two full grey lines tall, which fits the
		// line, this title and the line below.
		GUILayout.Label(lang.getText("achUnlock"), GUI.skin.customStyles[9],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(Screen.height*(header2Height)));
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix));
		// The next area's y adds this area's header2Height and two full lines to the first area's
		// height; changing any of these parts means changing that sum too.
		GUILayout.EndArea();
		
		
		//History
		GUILayout.BeginArea(new Rect((Screen.width*(1-header2Width)/2), Screen.height*bttnHeight*2+(greyLineHeightPix-1)*1+Screen.height*header2Height*2+greyLineHeightPix*3, Screen.width*header2Width, (Screen.height*bttnHeight+((greyLineHeightPix-1)*1))*15));
		// The History area's top adds the Header2 area to the first area's height, so it begins
		// right under the title strip. Its height is 15 times one row plus one trimmed grey line,
		// and the list has 14 achievement rows and the promo row, 15 rows in all. Each achievement
		// row sets achTitle and numPlayersMode first, and every query in the row uses these two
		// fields.
		achTitle = achievements.ach1;
		// numPlayersMode gates the score columns, which show only when it is 1 or more. It is also
		// the argument to getHighScore and getHighScoreTarget, both for the ticks and for the
		// press decision after the row.
		numPlayersMode = ach.getPlayerNumNeeded (achTitle);
		//button1
		GUILayout.BeginHorizontal();
		// The vertical group wraps a spacer, the icon and a second spacer whose heights add up to
		// one row: each spacer is (1-achIconHeight)/2 of the row and the icon takes achIconHeight.
		// With achIconHeight 0.6 the split is 0.2, 0.6 and 0.2, so the icon is centred in a row as
		// tall as the name button beside it.
		GUILayout.BeginVertical();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		// ach.getTexture supplies a Resources path for the row's title. Resources.Load gives null
		// when nothing is at that path, and the button is then drawn with no image but still takes
		// its space and still reacts to clicks.
		SevenButtonIcon = (Texture)
			Resources.Load(ach.getTexture(achTitle), typeof(Texture));
		// Every clickable cell in a row writes the same achTitle into whichButtonPressed, so the
		// icon, the name, the warning and the last column all lead to the same check after the
		// row.
		if(GUILayout.Button(SevenButtonIcon, GUI.skin.customStyles[17],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                    GUILayout.MaxHeight(Screen.height*(bttnHeight)*achIconHeight)))
			whichButtonPressed = achTitle;
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		GUILayout.EndVertical();
		// The name button shows lang.getText(achTitle), the same localized string later stored in
		// achTitlePassedToWindow. Its width is achButtonName of the header width: 1000 px,
		// header2Width 0.9 and achButtonName 0.4 cap it at 360 px.
		if(GUILayout.Button(lang.getText(achTitle), GUI.skin.customStyles[25],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonName),
		                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
			whichButtonPressed = achTitle;
		// The score icon shows only when the achievement needs a player-count score
		// (numPlayersMode of 1 or more) and getGotAch is not 10. Otherwise an empty style-28 label
		// fills the gap, sized by achButtonScoreText rather than achButtonScoreTick, so the cells
		// to its right shift when the branch flips.
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodScore, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		// Same gate as the column before it, so the icon and the tick appear or disappear
		// together. The tick is pastIcon1 while the high score is below its target and pastIcon2
		// once it reaches it: with a target of 4000, a score of 3999 shows the first and 4000 the
		// second.
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			if(ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode))
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		// The coin column depends on getGotAch alone, with no player-count gate. At 10 the coin
		// icon, of achButtonScoreTick width, is replaced by an empty style-28 label of
		// achButtonPointsText width.
		if(ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodCoin, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		// !(total < needed) means total >= needed, so a total exactly equal to the cost already
		// shows the ticked box: a cost of 100 with 100 coins ticks, with 99 it does not. The
		// confirm case below uses the same comparison, so the tick and the popup agree on coins.
		if(ach.getGotAch (achTitle) != 10)
			if(!(ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)))
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		// getRecommend is compared with the exact string "Yes" using C# string equality, which is
		// ordinal and case-sensitive, so "yes" or null both give the blank cell. The blank label
		// takes the same warningWidth but does not react to clicks.
		if(ach.getRecommend (achTitle) == "Yes")
		{
			if(GUILayout.Button(pastIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		// The last column is a button in both branches: empty when getGotAch is not 10 and showing
		// achIcon when it is, so the row keeps this click target in either state.
		if(ach.getGotAch(achTitle) != 10)
		{
			if(GUILayout.Button(string.Empty, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
		{
			if(GUILayout.Button(achIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		
		// The press is resolved after the row's horizontal group closes, and only fields and flags
		// change there, so the check adds no cells to the row. whichButtonPressed is not cleared
		// after handling; if a later row had the same title string, its check would match this
		// press as well.
		GUILayout.EndHorizontal();
		
		//Did the button get pressed?
		if(whichButtonPressed == achTitle)
		{
			//If we've reached the score AND we've got enough achievement points AND we haven't already got it
			if(ach.getHighScore(numPlayersMode) >= ach.getHighScoreTarget (numPlayersMode) && ach.getTotalAchPoints() >= ach.getPointsNeeded(achTitle) && ach.getGotAch(achTitle) != 10)
			{
				// The three cases do not overlap. With getGotAch not 10, the first needs both
				// score and coins met and the second needs at least one short; the third needs
				// getGotAch to be 10. So one press raises exactly one popup flag: a score of 5000
				// against a target of 4000, 150 coins against a cost of 100, and getGotAch 3 lands
				// here.
				bttnNoise();
				// ToString("#") prints the cost without group separators and prints nothing at all
				// for 0, so a cost of 100 gives "100", while a cost of 0 leaves an empty gap
				// between the two lang strings. The title is followed by a literal apostrophe and
				// full stop.
				pointsText = lang.getText("achSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achSpendCoin2")+lang.getText(achTitle)+"'.";
				// highScoreText mixes formats: numPlayersMode and the current high score use the
				// default ToString, while the target uses "#". A target of 0 therefore prints as
				// empty, while a high score of 0 prints as "0".
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				// The localized title, not the key, is stored for the window captions at the end
				// of the list, and the player mode goes with it, so these fields describe the row
				// pressed last in this call.
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				// The flag is raised here and never lowered in this method, so the confirm window
				// is requested on each later call for as long as the flag stays true.
				keepConfirmWindowOpen = true;
			}
			
			//If we haven't reached the score OR we haven't got enough achievement points AND we haven't already got it
			if((ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode) || ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)) && ach.getGotAch(achTitle) != 10)
			{
				// Either shortfall lands here: a score of 3000 against 4000 with enough coins, or
				// the score met with 60 coins against a cost of 100. Both get the info popup
				// rather than the confirm one.
				bttnNoise();
				// Unlike the confirm text, this one appends the current coin total with the
				// default ToString, so a total of 0 shows as "0" here while the cost still uses
				// "#".
				pointsText = lang.getText("achNotSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achNotSpendCoin2")+lang.getText(achTitle)+lang.getText("achNotSpendCoin3")+ach.getTotalAchPoints()+".";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				// Raising keepInfoWindowOpen leaves keepConfirmWindowOpen and the other flags as
				// they are, so a flag raised by an earlier press stays up alongside this one.
				keepInfoWindowOpen = true;
			}
			
			// This branch leaves pointsText and highScoreText as an earlier press left them; only
			// the title and player mode are refreshed before the OK flag goes up.
			if(ach.getGotAch(achTitle) == 10)
			{
				bttnNoise();
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepOKWindowOpen = true;
			}
		}
		
		//grey line
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix-1));
		
		
		//button2
		achTitle = achievements.ach2;
		// Row two repeats row one's layout and press handling with achievements.ach2.
		// numPlayersMode is recomputed here so the score gate and the high-score lookups follow
		// this achievement, not the previous row's.
		numPlayersMode = ach.getPlayerNumNeeded (achTitle);
		GUILayout.BeginHorizontal();
		GUILayout.BeginVertical();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		SevenButtonIcon = (Texture)
			Resources.Load(ach.getTexture(achTitle), typeof(Texture));
		// The icon's height cap is achIconHeight of the row: an 800 px screen, bttnHeight 0.08 and
		// achIconHeight 0.75 give a 48 px icon in a 64 px row, with 8 px spacers above and below.
		if(GUILayout.Button(SevenButtonIcon, GUI.skin.customStyles[17],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                    GUILayout.MaxHeight(Screen.height*(bttnHeight)*achIconHeight)))
			whichButtonPressed = achTitle;
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		GUILayout.EndVertical();
		if(GUILayout.Button(lang.getText(achTitle), GUI.skin.customStyles[25],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonName),
		                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
			whichButtonPressed = achTitle;
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodScore, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			if(ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode))
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodCoin, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		// As in every row, the coin tick and the coin test in the press check both compare
		// getTotalAchPoints with getPointsNeeded for this title, so a cost of 250 with 260 coins
		// ticks here and passes the coin test below.
		if(ach.getGotAch (achTitle) != 10)
			if(!(ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)))
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getRecommend (achTitle) == "Yes")
		{
			if(GUILayout.Button(pastIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getGotAch(achTitle) != 10)
		{
			if(GUILayout.Button(string.Empty, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
		{
			if(GUILayout.Button(achIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		
		GUILayout.EndHorizontal();
		
		//Did the button get pressed?
		if(whichButtonPressed == achTitle)
		{
			//If we've reached the score AND we've got enough achievement points AND we haven't already got it
			if(ach.getHighScore(numPlayersMode) >= ach.getHighScoreTarget (numPlayersMode) && ach.getTotalAchPoints() >= ach.getPointsNeeded(achTitle) && ach.getGotAch(achTitle) != 10)
			{
				// A row's check gets this far only in the event where one of its cells returned
				// true, because whichButtonPressed was emptied before the list on this same call.
				bttnNoise();
				pointsText = lang.getText("achSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achSpendCoin2")+lang.getText(achTitle)+"'.";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepConfirmWindowOpen = true;
			}
			
			//If we haven't reached the score OR we haven't got enough achievement points AND we haven't already got it
			if((ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode) || ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)) && ach.getGotAch(achTitle) != 10)
			{
				// The calls into ach in these conditions are made again rather than reusing the
				// values drawn in the row, so the popup is chosen from the state at the moment of
				// the check.
				bttnNoise();
				pointsText = lang.getText("achNotSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achNotSpendCoin2")+lang.getText(achTitle)+lang.getText("achNotSpendCoin3")+ach.getTotalAchPoints()+".";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepInfoWindowOpen = true;
			}
			
			if(ach.getGotAch(achTitle) == 10)
			{
				bttnNoise();
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepOKWindowOpen = true;
			}
		}

		//grey line
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix-1));


		//button3
		achTitle = achievements.ach3;
		// Third achievement row, built from achievements.ach3 with the same cell order: icon
		// column, name, score icon, score tick, coin icon, coin tick, warning, last column.
		numPlayersMode = ach.getPlayerNumNeeded (achTitle);
		GUILayout.BeginHorizontal();
		GUILayout.BeginVertical();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		SevenButtonIcon = (Texture)
			Resources.Load(ach.getTexture(achTitle), typeof(Texture));
		// SevenButtonIcon is overwritten for each row, so after the list it holds the last row's
		// texture; nothing later in this method reads it.
		if(GUILayout.Button(SevenButtonIcon, GUI.skin.customStyles[17],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                    GUILayout.MaxHeight(Screen.height*(bttnHeight)*achIconHeight)))
			whichButtonPressed = achTitle;
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		GUILayout.EndVertical();
		if(GUILayout.Button(lang.getText(achTitle), GUI.skin.customStyles[25],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonName),
		                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
			whichButtonPressed = achTitle;
		// With numPlayersMode at 0, this row skips the score icon and tick and draws blank cells
		// of achButtonScoreText and achButtonScoreTick width in their place, while the coin
		// columns still show.
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodScore, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			if(ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode))
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodCoin, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		if(ach.getGotAch (achTitle) != 10)
			if(!(ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)))
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		// The warning button appears only for "Yes", and pressing it opens the same popup as the
		// row's name or icon, not a separate warning message.
		if(ach.getRecommend (achTitle) == "Yes")
		{
			if(GUILayout.Button(pastIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getGotAch(achTitle) != 10)
		{
			if(GUILayout.Button(string.Empty, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
		{
			if(GUILayout.Button(achIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		
		GUILayout.EndHorizontal();
		
		//Did the button get pressed?
		if(whichButtonPressed == achTitle)
		{
			//If we've reached the score AND we've got enough achievement points AND we haven't already got it
			if(ach.getHighScore(numPlayersMode) >= ach.getHighScoreTarget (numPlayersMode) && ach.getTotalAchPoints() >= ach.getPointsNeeded(achTitle) && ach.getGotAch(achTitle) != 10)
			{
				// Each case starts with bttnNoise, so a press in a row plays the same sound
				// whichever popup it raises.
				bttnNoise();
				pointsText = lang.getText("achSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achSpendCoin2")+lang.getText(achTitle)+"'.";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepConfirmWindowOpen = true;
			}
			
			//If we haven't reached the score OR we haven't got enough achievement points AND we haven't already got it
			if((ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode) || ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				pointsText = lang.getText("achNotSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achNotSpendCoin2")+lang.getText(achTitle)+lang.getText("achNotSpendCoin3")+ach.getTotalAchPoints()+".";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepInfoWindowOpen = true;
			}
			
			if(ach.getGotAch(achTitle) == 10)
			{
				bttnNoise();
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepOKWindowOpen = true;
			}
		}
		
		//grey line
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix-1));


		//button4
		achTitle = achievements.ach4;
		// Fourth row, achievements.ach4. Widths in each row are Screen.width times header2Width
		// times a per-column fraction, so the column fractions together decide whether a row fits
		// the header width; nothing here adjusts them to each other.
		numPlayersMode = ach.getPlayerNumNeeded (achTitle);
		GUILayout.BeginHorizontal();
		GUILayout.BeginVertical();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		SevenButtonIcon = (Texture)
			Resources.Load(ach.getTexture(achTitle), typeof(Texture));
		if(GUILayout.Button(SevenButtonIcon, GUI.skin.customStyles[17],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                    GUILayout.MaxHeight(Screen.height*(bttnHeight)*achIconHeight)))
			whichButtonPressed = achTitle;
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		GUILayout.EndVertical();
		if(GUILayout.Button(lang.getText(achTitle), GUI.skin.customStyles[25],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonName),
		                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
			whichButtonPressed = achTitle;
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodScore, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		// The tick column is drawn in all three outcomes, as unticked box, ticked box or empty
		// label, so the row keeps the same number of cells whether or not a score is needed.
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			if(ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode))
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodCoin, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		if(ach.getGotAch (achTitle) != 10)
			if(!(ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)))
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getRecommend (achTitle) == "Yes")
		{
			if(GUILayout.Button(pastIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		// Both branches draw a style-17 button of achButtonAch width; only the content changes,
		// between an empty string and achIcon.
		if(ach.getGotAch(achTitle) != 10)
		{
			if(GUILayout.Button(string.Empty, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
		{
			if(GUILayout.Button(achIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		
		GUILayout.EndHorizontal();
		
		//Did the button get pressed?
		if(whichButtonPressed == achTitle)
		{
			//If we've reached the score AND we've got enough achievement points AND we haven't already got it
			if(ach.getHighScore(numPlayersMode) >= ach.getHighScoreTarget (numPlayersMode) && ach.getTotalAchPoints() >= ach.getPointsNeeded(achTitle) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				pointsText = lang.getText("achSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achSpendCoin2")+lang.getText(achTitle)+"'.";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepConfirmWindowOpen = true;
			}
			
			//If we haven't reached the score OR we haven't got enough achievement points AND we haven't already got it
			if((ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode) || ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				pointsText = lang.getText("achNotSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achNotSpendCoin2")+lang.getText(achTitle)+lang.getText("achNotSpendCoin3")+ach.getTotalAchPoints()+".";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				// achNumPlayerModeToWindow carries numPlayersMode along with the localized title,
				// so both fields describe the same row whichever case fired.
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepInfoWindowOpen = true;
			}
			
			if(ach.getGotAch(achTitle) == 10)
			{
				bttnNoise();
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepOKWindowOpen = true;
			}
		}
		
		//grey line
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix-1));

		//button5
		achTitle = achievements.ach5;
		// Fifth row, achievements.ach5. The list continues with ach8 after it, so the order of
		// rows on screen is set by these assignments, not by the field numbers.
		numPlayersMode = ach.getPlayerNumNeeded (achTitle);
		GUILayout.BeginHorizontal();
		GUILayout.BeginVertical();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		SevenButtonIcon = (Texture)
			Resources.Load(ach.getTexture(achTitle), typeof(Texture));
		// If getTexture gives the same path for several titles, Resources.Load is still called
		// again for each row; nothing here keeps the result between rows or between calls.
		if(GUILayout.Button(SevenButtonIcon, GUI.skin.customStyles[17],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                    GUILayout.MaxHeight(Screen.height*(bttnHeight)*achIconHeight)))
			whichButtonPressed = achTitle;
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		GUILayout.EndVertical();
		if(GUILayout.Button(lang.getText(achTitle), GUI.skin.customStyles[25],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonName),
		                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
			whichButtonPressed = achTitle;
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodScore, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			if(ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode))
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		// getGotAch is called again for this column rather than read once per row; every call in
		// the row passes the same achTitle, so the columns agree as long as the value does not
		// change partway through the row.
		if(ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodCoin, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		if(ach.getGotAch (achTitle) != 10)
			if(!(ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)))
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getRecommend (achTitle) == "Yes")
		{
			if(GUILayout.Button(pastIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getGotAch(achTitle) != 10)
		{
			if(GUILayout.Button(string.Empty, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
		{
			if(GUILayout.Button(achIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		
		GUILayout.EndHorizontal();
		
		//Did the button get pressed?
		if(whichButtonPressed == achTitle)
		{
			//If we've reached the score AND we've got enough achievement points AND we haven't already got it
			if(ach.getHighScore(numPlayersMode) >= ach.getHighScoreTarget (numPlayersMode) && ach.getTotalAchPoints() >= ach.getPointsNeeded(achTitle) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				pointsText = lang.getText("achSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achSpendCoin2")+lang.getText(achTitle)+"'.";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepConfirmWindowOpen = true;
			}
			
			//If we haven't reached the score OR we haven't got enough achievement points AND we haven't already got it
			if((ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode) || ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				pointsText = lang.getText("achNotSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achNotSpendCoin2")+lang.getText(achTitle)+lang.getText("achNotSpendCoin3")+ach.getTotalAchPoints()+".";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepInfoWindowOpen = true;
			}
			
			// Only getGotAch decides this case; score and coin state are not checked, so an
			// achievement whose getGotAch is 10 always opens the OK window, whatever the ticks
			// would show.
			if(ach.getGotAch(achTitle) == 10)
			{
				bttnNoise();
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepOKWindowOpen = true;
			}
		}

		//grey line
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix-1));


		//button8
		achTitle = achievements.ach8;
		// Row for achievements.ach8, placed right after ach5; the remaining rows take ach10,
		// ach11, ach12, ach7, then ach14 to ach17.
		numPlayersMode = ach.getPlayerNumNeeded (achTitle);
		GUILayout.BeginHorizontal();
		GUILayout.BeginVertical();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		SevenButtonIcon = (Texture)
			Resources.Load(ach.getTexture(achTitle), typeof(Texture));
		if(GUILayout.Button(SevenButtonIcon, GUI.skin.customStyles[17],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                    GUILayout.MaxHeight(Screen.height*(bttnHeight)*achIconHeight)))
			whichButtonPressed = achTitle;
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		GUILayout.EndVertical();
		if(GUILayout.Button(lang.getText(achTitle), GUI.skin.customStyles[25],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonName),
		                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
			whichButtonPressed = achTitle;
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodScore, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		// pastIcon1 and pastIcon2 are loaded once per call near the top of the list and shared by
		// every row's score and coin ticks.
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			if(ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode))
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodCoin, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		if(ach.getGotAch (achTitle) != 10)
			if(!(ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)))
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getRecommend (achTitle) == "Yes")
		{
			if(GUILayout.Button(pastIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		// When getGotAch is 10, the achIcon button here is the row's only image besides its own
		// icon; the score and coin columns are blank labels in that state.
		if(ach.getGotAch(achTitle) != 10)
		{
			if(GUILayout.Button(string.Empty, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
		{
			if(GUILayout.Button(achIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		
		GUILayout.EndHorizontal();
		
		//Did the button get pressed?
		if(whichButtonPressed == achTitle)
		{
			//If we've reached the score AND we've got enough achievement points AND we haven't already got it
			if(ach.getHighScore(numPlayersMode) >= ach.getHighScoreTarget (numPlayersMode) && ach.getTotalAchPoints() >= ach.getPointsNeeded(achTitle) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				pointsText = lang.getText("achSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achSpendCoin2")+lang.getText(achTitle)+"'.";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepConfirmWindowOpen = true;
			}
			
			//If we haven't reached the score OR we haven't got enough achievement points AND we haven't already got it
			if((ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode) || ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				// The name button, this message and the window caption all get the title through
				// lang.getText(achTitle), so one localized string serves all three.
				pointsText = lang.getText("achNotSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achNotSpendCoin2")+lang.getText(achTitle)+lang.getText("achNotSpendCoin3")+ach.getTotalAchPoints()+".";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepInfoWindowOpen = true;
			}
			
			if(ach.getGotAch(achTitle) == 10)
			{
				bttnNoise();
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepOKWindowOpen = true;
			}
		}

		//grey line
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix-1));


		//button9
		achTitle = achievements.ach10;
		// Under the button9 label this row reads achievements.ach10; the labels and the field
		// names do not match from here on, so go by the assignment.
		numPlayersMode = ach.getPlayerNumNeeded (achTitle);
		GUILayout.BeginHorizontal();
		GUILayout.BeginVertical();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		SevenButtonIcon = (Texture)
			Resources.Load(ach.getTexture(achTitle), typeof(Texture));
		if(GUILayout.Button(SevenButtonIcon, GUI.skin.customStyles[17],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                    GUILayout.MaxHeight(Screen.height*(bttnHeight)*achIconHeight)))
			whichButtonPressed = achTitle;
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		GUILayout.EndVertical();
		// The name button's text is looked up through lang.getText on every call, so a change in
		// the lang state shows up on the next call without rebuilding anything.
		if(GUILayout.Button(lang.getText(achTitle), GUI.skin.customStyles[25],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonName),
		                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
			whichButtonPressed = achTitle;
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodScore, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			if(ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode))
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		// Widths with a 1000 px screen and header2Width 0.9: an achButtonScoreTick of 0.06 caps
		// the coin icon at 54 px, while an achButtonPointsText of 0.1 would make the blank label
		// that replaces it 90 px.
		if(ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodCoin, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		if(ach.getGotAch (achTitle) != 10)
			if(!(ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)))
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getRecommend (achTitle) == "Yes")
		{
			if(GUILayout.Button(pastIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getGotAch(achTitle) != 10)
		{
			if(GUILayout.Button(string.Empty, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
		{
			if(GUILayout.Button(achIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		
		GUILayout.EndHorizontal();
		
		//Did the button get pressed?
		if(whichButtonPressed == achTitle)
		{
			//If we've reached the score AND we've got enough achievement points AND we haven't already got it
			if(ach.getHighScore(numPlayersMode) >= ach.getHighScoreTarget (numPlayersMode) && ach.getTotalAchPoints() >= ach.getPointsNeeded(achTitle) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				pointsText = lang.getText("achSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achSpendCoin2")+lang.getText(achTitle)+"'.";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepConfirmWindowOpen = true;
			}
			
			//If we haven't reached the score OR we haven't got enough achievement points AND we haven't already got it
			if((ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode) || ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				pointsText = lang.getText("achNotSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achNotSpendCoin2")+lang.getText(achTitle)+lang.getText("achNotSpendCoin3")+ach.getTotalAchPoints()+".";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepInfoWindowOpen = true;
			}
			
			// Like the other two cases, this one calls bttnNoise first, then fills the title and
			// player mode before raising keepOKWindowOpen.
			if(ach.getGotAch(achTitle) == 10)
			{
				bttnNoise();
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepOKWindowOpen = true;
			}
		}

		//grey line
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix-1));


		//button10
		achTitle = achievements.ach11;
		// Row for achievements.ach11; its layout and press handling match every other achievement
		// row, so a change to one row's cells has to be made in each.
		numPlayersMode = ach.getPlayerNumNeeded (achTitle);
		GUILayout.BeginHorizontal();
		GUILayout.BeginVertical();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		SevenButtonIcon = (Texture)
			Resources.Load(ach.getTexture(achTitle), typeof(Texture));
		if(GUILayout.Button(SevenButtonIcon, GUI.skin.customStyles[17],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                    GUILayout.MaxHeight(Screen.height*(bttnHeight)*achIconHeight)))
			whichButtonPressed = achTitle;
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		GUILayout.EndVertical();
		if(GUILayout.Button(lang.getText(achTitle), GUI.skin.customStyles[25],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonName),
		                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
			whichButtonPressed = achTitle;
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodScore, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		// A target that is exactly met counts as passed: getHighScore < getHighScoreTarget is
		// false when both are equal, so the ticked box shows.
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			if(ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode))
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodCoin, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		if(ach.getGotAch (achTitle) != 10)
			if(!(ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)))
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		// The warning button appears only when getRecommend returns "Yes"; its image is pastIcon,
		// the warningGrey texture loaded once per call.
		if(ach.getRecommend (achTitle) == "Yes")
		{
			if(GUILayout.Button(pastIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getGotAch(achTitle) != 10)
		{
			if(GUILayout.Button(string.Empty, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
		{
			if(GUILayout.Button(achIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		
		GUILayout.EndHorizontal();
		
		//Did the button get pressed?
		if(whichButtonPressed == achTitle)
		{
			//If we've reached the score AND we've got enough achievement points AND we haven't already got it
			if(ach.getHighScore(numPlayersMode) >= ach.getHighScoreTarget (numPlayersMode) && ach.getTotalAchPoints() >= ach.getPointsNeeded(achTitle) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				pointsText = lang.getText("achSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achSpendCoin2")+lang.getText(achTitle)+"'.";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				// The confirm popup opens only from this first case, so a row reaches it only with
				// both conditions met and getGotAch not 10.
				keepConfirmWindowOpen = true;
			}
			
			//If we haven't reached the score OR we haven't got enough achievement points AND we haven't already got it
			if((ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode) || ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				pointsText = lang.getText("achNotSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achNotSpendCoin2")+lang.getText(achTitle)+lang.getText("achNotSpendCoin3")+ach.getTotalAchPoints()+".";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepInfoWindowOpen = true;
			}
			
			if(ach.getGotAch(achTitle) == 10)
			{
				bttnNoise();
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepOKWindowOpen = true;
			}
		}
		
		//grey line
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix-1));

		//button11
		achTitle = achievements.ach12;
		// Row for achievements.ach12; five more achievement rows follow it before the promo row.
		numPlayersMode = ach.getPlayerNumNeeded (achTitle);
		GUILayout.BeginHorizontal();
		GUILayout.BeginVertical();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		SevenButtonIcon = (Texture)
			Resources.Load(ach.getTexture(achTitle), typeof(Texture));
		if(GUILayout.Button(SevenButtonIcon, GUI.skin.customStyles[17],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                    GUILayout.MaxHeight(Screen.height*(bttnHeight)*achIconHeight)))
			whichButtonPressed = achTitle;
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		GUILayout.EndVertical();
		if(GUILayout.Button(lang.getText(achTitle), GUI.skin.customStyles[25],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonName),
		                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
			whichButtonPressed = achTitle;
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodScore, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			if(ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode))
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		// The coin icon column changes when getGotAch reaches 10, together with the score columns;
		// the icon and name columns look the same in both states.
		if(ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodCoin, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		if(ach.getGotAch (achTitle) != 10)
			if(!(ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)))
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getRecommend (achTitle) == "Yes")
		{
			if(GUILayout.Button(pastIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getGotAch(achTitle) != 10)
		{
			if(GUILayout.Button(string.Empty, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
		{
			if(GUILayout.Button(achIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		
		// At this point the row has drawn eight cells in one horizontal group, the icon column
		// counting as one. The count is the same in every state, since each branch draws either a
		// button or a label.
		GUILayout.EndHorizontal();
		
		//Did the button get pressed?
		if(whichButtonPressed == achTitle)
		{
			//If we've reached the score AND we've got enough achievement points AND we haven't already got it
			if(ach.getHighScore(numPlayersMode) >= ach.getHighScoreTarget (numPlayersMode) && ach.getTotalAchPoints() >= ach.getPointsNeeded(achTitle) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				pointsText = lang.getText("achSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achSpendCoin2")+lang.getText(achTitle)+"'.";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepConfirmWindowOpen = true;
			}
			
			//If we haven't reached the score OR we haven't got enough achievement points AND we haven't already got it
			if((ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode) || ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				// With a cost of 0, ToString("#") prints nothing, so the message joins the two
				// lang strings around an empty number.
				pointsText = lang.getText("achNotSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achNotSpendCoin2")+lang.getText(achTitle)+lang.getText("achNotSpendCoin3")+ach.getTotalAchPoints()+".";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepInfoWindowOpen = true;
			}
			
			if(ach.getGotAch(achTitle) == 10)
			{
				bttnNoise();
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepOKWindowOpen = true;
			}
		}

		//grey line
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix-1));


		//button7
		achTitle = achievements.ach7;
		// achievements.ach7 is shown here, after ach12 and before ach14, so it is the tenth row of
		// the list.
		numPlayersMode = ach.getPlayerNumNeeded (achTitle);
		GUILayout.BeginHorizontal();
		GUILayout.BeginVertical();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		SevenButtonIcon = (Texture)
			Resources.Load(ach.getTexture(achTitle), typeof(Texture));
		if(GUILayout.Button(SevenButtonIcon, GUI.skin.customStyles[17],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                    GUILayout.MaxHeight(Screen.height*(bttnHeight)*achIconHeight)))
			whichButtonPressed = achTitle;
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		GUILayout.EndVertical();
		if(GUILayout.Button(lang.getText(achTitle), GUI.skin.customStyles[25],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonName),
		                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
			whichButtonPressed = achTitle;
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodScore, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		// This tick compares getHighScore(numPlayersMode) with getHighScoreTarget(numPlayersMode).
		// Both calls take the player count, not the title, so rows needing the same count always
		// show the same score tick.
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			if(ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode))
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodCoin, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		if(ach.getGotAch (achTitle) != 10)
			if(!(ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)))
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getRecommend (achTitle) == "Yes")
		{
			if(GUILayout.Button(pastIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		// The last column's button covers the row's right edge in both states, so clicks there
		// always reach the press check below.
		if(ach.getGotAch(achTitle) != 10)
		{
			if(GUILayout.Button(string.Empty, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
		{
			if(GUILayout.Button(achIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		
		GUILayout.EndHorizontal();
		
		//Did the button get pressed?
		if(whichButtonPressed == achTitle)
		{
			//If we've reached the score AND we've got enough achievement points AND we haven't already got it
			if(ach.getHighScore(numPlayersMode) >= ach.getHighScoreTarget (numPlayersMode) && ach.getTotalAchPoints() >= ach.getPointsNeeded(achTitle) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				// The confirm text prints the cost with "#" and does not show the coin total at
				// all; only the info text adds the player's current total.
				pointsText = lang.getText("achSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achSpendCoin2")+lang.getText(achTitle)+"'.";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepConfirmWindowOpen = true;
			}
			
			//If we haven't reached the score OR we haven't got enough achievement points AND we haven't already got it
			if((ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode) || ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				pointsText = lang.getText("achNotSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achNotSpendCoin2")+lang.getText(achTitle)+lang.getText("achNotSpendCoin3")+ach.getTotalAchPoints()+".";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepInfoWindowOpen = true;
			}
			
			if(ach.getGotAch(achTitle) == 10)
			{
				bttnNoise();
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepOKWindowOpen = true;
			}
		}

		//grey line
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix-1));


		//button14
		achTitle = achievements.ach14;
		// Row for achievements.ach14, the first of the four rows, ach14 to ach17, that end the
		// list of achievements.
		numPlayersMode = ach.getPlayerNumNeeded (achTitle);
		GUILayout.BeginHorizontal();
		GUILayout.BeginVertical();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		SevenButtonIcon = (Texture)
			Resources.Load(ach.getTexture(achTitle), typeof(Texture));
		if(GUILayout.Button(SevenButtonIcon, GUI.skin.customStyles[17],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                    GUILayout.MaxHeight(Screen.height*(bttnHeight)*achIconHeight)))
			whichButtonPressed = achTitle;
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		GUILayout.EndVertical();
		if(GUILayout.Button(lang.getText(achTitle), GUI.skin.customStyles[25],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonName),
		                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
			whichButtonPressed = achTitle;
		// Since the high-score target depends only on numPlayersMode, rows needing the same player
		// count share one target; only the coin cost, from getPointsNeeded(achTitle), differs per
		// achievement.
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodScore, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			if(ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode))
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodCoin, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		if(ach.getGotAch (achTitle) != 10)
			if(!(ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)))
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		// The warning cell keeps warningWidth in both branches, so a "Yes" on one row does not
		// shift its later cells out of line with the other rows.
		if(ach.getRecommend (achTitle) == "Yes")
		{
			if(GUILayout.Button(pastIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getGotAch(achTitle) != 10)
		{
			if(GUILayout.Button(string.Empty, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
		{
			if(GUILayout.Button(achIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		
		GUILayout.EndHorizontal();
		
		//Did the button get pressed?
		if(whichButtonPressed == achTitle)
		{
			//If we've reached the score AND we've got enough achievement points AND we haven't already got it
			if(ach.getHighScore(numPlayersMode) >= ach.getHighScoreTarget (numPlayersMode) && ach.getTotalAchPoints() >= ach.getPointsNeeded(achTitle) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				pointsText = lang.getText("achSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achSpendCoin2")+lang.getText(achTitle)+"'.";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepConfirmWindowOpen = true;
			}
			
			//If we haven't reached the score OR we haven't got enough achievement points AND we haven't already got it
			if((ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode) || ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				pointsText = lang.getText("achNotSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achNotSpendCoin2")+lang.getText(achTitle)+lang.getText("achNotSpendCoin3")+ach.getTotalAchPoints()+".";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepInfoWindowOpen = true;
			}
			
			if(ach.getGotAch(achTitle) == 10)
			{
				bttnNoise();
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				// keepOKWindowOpen goes up while keepConfirmWindowOpen and keepInfoWindowOpen keep
				// their values, so after several presses more than one flag can be true when the
				// window block at the end runs.
				keepOKWindowOpen = true;
			}
		}

		//grey line
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix-1));

		//button15
		achTitle = achievements.ach15;
		// achTitle and numPlayersMode are fields, so after the list they hold the last row's
		// values, not the pressed row's. The pressed row reaches the windows through
		// achTitlePassedToWindow and achNumPlayerModeToWindow instead.
		numPlayersMode = ach.getPlayerNumNeeded (achTitle);
		GUILayout.BeginHorizontal();
		GUILayout.BeginVertical();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		SevenButtonIcon = (Texture)
			Resources.Load(ach.getTexture(achTitle), typeof(Texture));
		if(GUILayout.Button(SevenButtonIcon, GUI.skin.customStyles[17],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                    GUILayout.MaxHeight(Screen.height*(bttnHeight)*achIconHeight)))
			whichButtonPressed = achTitle;
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		GUILayout.EndVertical();
		if(GUILayout.Button(lang.getText(achTitle), GUI.skin.customStyles[25],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonName),
		                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
			whichButtonPressed = achTitle;
		// This gate is evaluated twice per row, for the icon and for the tick, with the same
		// inputs, so both cells switch together.
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodScore, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			if(ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode))
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodCoin, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		// A ticked coin box here means the current total already covers getPointsNeeded for this
		// title alone; it does not account for coins that another row's cost would also need.
		if(ach.getGotAch (achTitle) != 10)
			if(!(ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)))
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getRecommend (achTitle) == "Yes")
		{
			if(GUILayout.Button(pastIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getGotAch(achTitle) != 10)
		{
			if(GUILayout.Button(string.Empty, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
		{
			if(GUILayout.Button(achIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		
		GUILayout.EndHorizontal();
		
		//Did the button get pressed?
		if(whichButtonPressed == achTitle)
		{
			//If we've reached the score AND we've got enough achievement points AND we haven't already got it
			if(ach.getHighScore(numPlayersMode) >= ach.getHighScoreTarget (numPlayersMode) && ach.getTotalAchPoints() >= ach.getPointsNeeded(achTitle) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				pointsText = lang.getText("achSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achSpendCoin2")+lang.getText(achTitle)+"'.";
				// highScoreText is built in the confirm case as well, so both popups' texts carry
				// the target and the current score; its player count is printed as the raw
				// numPlayersMode value.
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepConfirmWindowOpen = true;
			}
			
			//If we haven't reached the score OR we haven't got enough achievement points AND we haven't already got it
			if((ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode) || ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				pointsText = lang.getText("achNotSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achNotSpendCoin2")+lang.getText(achTitle)+lang.getText("achNotSpendCoin3")+ach.getTotalAchPoints()+".";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepInfoWindowOpen = true;
			}
			
			if(ach.getGotAch(achTitle) == 10)
			{
				bttnNoise();
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepOKWindowOpen = true;
			}
		}

		//grey line
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix-1));


		//button16
		achTitle = achievements.ach16;
		// Row for achievements.ach16; the press handling after it does not depend on which of the
		// row's cells was clicked.
		numPlayersMode = ach.getPlayerNumNeeded (achTitle);
		GUILayout.BeginHorizontal();
		GUILayout.BeginVertical();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		SevenButtonIcon = (Texture)
			Resources.Load(ach.getTexture(achTitle), typeof(Texture));
		if(GUILayout.Button(SevenButtonIcon, GUI.skin.customStyles[17],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                    GUILayout.MaxHeight(Screen.height*(bttnHeight)*achIconHeight)))
			whichButtonPressed = achTitle;
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		GUILayout.EndVertical();
		if(GUILayout.Button(lang.getText(achTitle), GUI.skin.customStyles[25],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonName),
		                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
			whichButtonPressed = achTitle;
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodScore, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		// When numPlayersMode is below 1 this tick column is an empty label, yet the press check
		// below still calls getHighScore and getHighScoreTarget with that value to choose between
		// confirm and info.
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			if(ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode))
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodCoin, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		if(ach.getGotAch (achTitle) != 10)
			if(!(ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)))
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getRecommend (achTitle) == "Yes")
		{
			if(GUILayout.Button(pastIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		// The empty button drawn when getGotAch is not 10 shows no content but still reacts to
		// clicks, so the whole right edge of the row opens the popup.
		if(ach.getGotAch(achTitle) != 10)
		{
			if(GUILayout.Button(string.Empty, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
		{
			if(GUILayout.Button(achIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		
		GUILayout.EndHorizontal();
		
		//Did the button get pressed?
		if(whichButtonPressed == achTitle)
		{
			//If we've reached the score AND we've got enough achievement points AND we haven't already got it
			if(ach.getHighScore(numPlayersMode) >= ach.getHighScoreTarget (numPlayersMode) && ach.getTotalAchPoints() >= ach.getPointsNeeded(achTitle) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				pointsText = lang.getText("achSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achSpendCoin2")+lang.getText(achTitle)+"'.";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepConfirmWindowOpen = true;
			}
			
			//If we haven't reached the score OR we haven't got enough achievement points AND we haven't already got it
			if((ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode) || ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				pointsText = lang.getText("achNotSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achNotSpendCoin2")+lang.getText(achTitle)+lang.getText("achNotSpendCoin3")+ach.getTotalAchPoints()+".";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				// The info flag goes up after the texts are built, so the strings are in place
				// before the window block at the end of this call checks the flag.
				keepInfoWindowOpen = true;
			}
			
			if(ach.getGotAch(achTitle) == 10)
			{
				bttnNoise();
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepOKWindowOpen = true;
			}
		}

		//grey line
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix-1));


		//button17
		achTitle = achievements.ach17;
		// Last achievement row, achievements.ach17. After its divider come two more trimmed grey
		// lines and then the promo row.
		numPlayersMode = ach.getPlayerNumNeeded (achTitle);
		GUILayout.BeginHorizontal();
		GUILayout.BeginVertical();
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		SevenButtonIcon = (Texture)
			Resources.Load(ach.getTexture(achTitle), typeof(Texture));
		if(GUILayout.Button(SevenButtonIcon, GUI.skin.customStyles[17],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                    GUILayout.MaxHeight(Screen.height*(bttnHeight)*achIconHeight)))
			whichButtonPressed = achTitle;
		GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
		                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonIcon),
		                GUILayout.MaxHeight(Screen.height*(bttnHeight)*((1-achIconHeight)/2)));
		GUILayout.EndVertical();
		if(GUILayout.Button(lang.getText(achTitle), GUI.skin.customStyles[25],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonName),
		                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
			whichButtonPressed = achTitle;
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodScore, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		if(numPlayersMode >= 1 && ach.getGotAch (achTitle) != 10)
			if(ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode))
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		// The coin icon here is the same goodCoin texture used by the two header buttons, loaded
		// once per call.
		if(ach.getGotAch (achTitle) != 10)
			GUILayout.Label(goodCoin, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonScoreTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[28],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsText),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		if(ach.getGotAch (achTitle) != 10)
			if(!(ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)))
				GUILayout.Label(pastIcon2, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
			else
				GUILayout.Label(pastIcon1, GUI.skin.customStyles[17],
				                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
				                GUILayout.MaxHeight(Screen.height*bttnHeight));
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonPointsTick),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getRecommend (achTitle) == "Yes")
		{
			if(GUILayout.Button(pastIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
			GUILayout.Label(string.Empty, GUI.skin.customStyles[17],
			                GUILayout.MaxWidth(Screen.width*(header2Width)*warningWidth),
			                GUILayout.MaxHeight(Screen.height*bttnHeight));
		
		if(ach.getGotAch(achTitle) != 10)
		{
			if(GUILayout.Button(string.Empty, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		else
		{
			if(GUILayout.Button(achIcon, GUI.skin.customStyles[17],
			                    GUILayout.MaxWidth(Screen.width*(header2Width)*achButtonAch),
			                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
				whichButtonPressed = achTitle;
		}
		
		// As in every row, the horizontal group ends before the press check, so the popup logic
		// runs between rows without adding layout cells.
		GUILayout.EndHorizontal();
		
		//Did the button get pressed?
		if(whichButtonPressed == achTitle)
		{
			//If we've reached the score AND we've got enough achievement points AND we haven't already got it
			if(ach.getHighScore(numPlayersMode) >= ach.getHighScoreTarget (numPlayersMode) && ach.getTotalAchPoints() >= ach.getPointsNeeded(achTitle) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				pointsText = lang.getText("achSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achSpendCoin2")+lang.getText(achTitle)+"'.";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepConfirmWindowOpen = true;
			}
			
			//If we haven't reached the score OR we haven't got enough achievement points AND we haven't already got it
			if((ach.getHighScore(numPlayersMode) < ach.getHighScoreTarget (numPlayersMode) || ach.getTotalAchPoints() < ach.getPointsNeeded(achTitle)) && ach.getGotAch(achTitle) != 10)
			{
				bttnNoise();
				pointsText = lang.getText("achNotSpendCoin1")+ach.getPointsNeeded(achTitle).ToString("#")+lang.getText("achNotSpendCoin2")+lang.getText(achTitle)+lang.getText("achNotSpendCoin3")+ach.getTotalAchPoints()+".";
				highScoreText = lang.getText("achSpendScore1")+numPlayersMode+lang.getText("achSpendScore2")+ach.getHighScoreTarget (numPlayersMode).ToString("#")+lang.getText("achSpendScore3")+lang.getText(achTitle)+lang.getText("achSpendScore4")+ach.getHighScore(numPlayersMode)+".";
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				keepInfoWindowOpen = true;
			}
			
			if(ach.getGotAch(achTitle) == 10)
			{
				bttnNoise();
				achTitlePassedToWindow = lang.getText(achTitle);
				achNumPlayerModeToWindow = numPlayersMode;
				// After this last check, any flag raised by a press anywhere in the list is set
				// before the GUI.Window calls below.
				keepOKWindowOpen = true;
			}
		}

		//grey line
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix-1));
		
		
		//grey line
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix-1));
		//grey line
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix-1));
		
		//promo heading
		GUILayout.BeginHorizontal();

		// Three trimmed grey lines separate the last achievement row from this promo row. The
		// promo image is loaded like the other textures on each call, and a null result only
		// leaves the button without an image.
		var plugFace = (Texture) Resources.Load("menu_item/promo", typeof(Texture));
		// The image and text buttons both raise keepPromoWindowOpen, the same two-cell pattern as
		// the tips row in the header; unlike the achievement rows they do not touch
		// whichButtonPressed.
		if(GUILayout.Button(plugFace, GUI.skin.customStyles[17],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*bttn1Width),
		                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
		{
			bttnNoise();
			keepPromoWindowOpen = true;
		}
		// The text cell uses style 25 and bttn2Width like the header's text buttons, so the promo
		// row lines up with those rows rather than with the achievement columns.
		if(GUILayout.Button(lang.getText("achPromo"), GUI.skin.customStyles[25],
		                    GUILayout.MaxWidth(Screen.width*(header2Width)*bttn2Width),
		                    GUILayout.MaxHeight(Screen.height*bttnHeight)))
		{
			bttnNoise();
			keepPromoWindowOpen = true;
		}
		GUILayout.EndHorizontal();
		
		
		//grey line
		GUILayout.Label(string.Empty, GUI.skin.customStyles[10],
		                GUILayout.MaxWidth(Screen.width*(header2Width)),
		                GUILayout.MaxHeight(greyLineHeightPix-1));
		

		
		//Popup for each type of achievement message

		//Windows used to display messages
		Rect windowRect4 = new Rect(Screen.width*windowStartWidth, Screen.height*windowStartHeight, Screen.width*windowWidth, Screen.height*windowHeight);
		// windowRect4 is rebuilt from screen fractions on every call: 1000 by 800 px with
		// windowStartWidth 0.1, windowStartHeight 0.2, windowWidth 0.8 and windowHeight 0.5 gives
		// an 800 by 400 window at (100, 160). All five popups use this rect and window id 1, and
		// each flag is tested on its own, so every raised flag makes its own GUI.Window call. The
		// confirm caption puts an apostrophe and question mark after the localized title.
		if(keepConfirmWindowOpen)
			windowRect4 = GUI.Window (1, windowRect4, confirmWindow, lang.getText("achConfirmWindow")+achTitlePassedToWindow+"'?", GUI.skin.customStyles[29]);
		// The OK caption puts an apostrophe before the title and lets the lang text follow it, the
		// reverse of the confirm caption.
		if(keepOKWindowOpen)
			windowRect4 = GUI.Window (1, windowRect4, okWindow, "'"+achTitlePassedToWindow+lang.getText("achOKWindow"), GUI.skin.customStyles[29]);
		// The info caption is lang text, then the title, then a closing apostrophe.
		if(keepInfoWindowOpen)
			windowRect4 = GUI.Window (1, windowRect4, infoWindow, lang.getText("achInfoWindow")+achTitlePassedToWindow+"'", GUI.skin.customStyles[29]);
		// The tip and promo windows have fixed lang captions and do not use
		// achTitlePassedToWindow, so they can open before any row has been pressed.
		if(keepTipWindowOpen)
			windowRect4 = GUI.Window (1, windowRect4, tipWindow, lang.getText("achTipWindow1"), GUI.skin.customStyles[29]);
		// The promo window is the last one requested, after the tip window, with the same rect, id
		// and style 29.
		if(keepPromoWindowOpen)
			windowRect4 = GUI.Window (1, windowRect4, promoWindow, lang.getText("achPromoWindow1"), GUI.skin.customStyles[29]);
	
		

		// The GUI.Window calls above sit inside the History area and the scroll view. The area
		// closes here and the scroll view right after, in reverse order of opening, as Unity's
		// paired begin and end calls require.
		GUILayout.EndArea();
		
		//Real stuff
		GUI.EndScrollView();
	}
}
