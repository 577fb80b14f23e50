/*
 * Stores the player's chosen interface language in PlayerPrefs and turns string keys into the
 * label text used by the game's menus and windows. setGameLanguage narrows any input to one of
 * three language names before saving it under "GameLanguage". getGameLanguage reads that value
 * back and falls back to "English". getText does not read PlayerPrefs. It switches on the static
 * c0_Pre_Game_Details_GUI.gameLanguage, so that field must hold one of the same three spellings
 * before a lookup returns text. Each language branch is a nested switch from key to string, any
 * unmatched language or key yields null, and many entries are fragments with built-in spaces and
 * quotes for joining with numbers and names.
 */
using UnityEngine;
using System;

/// <summary>
/// Lets Unity serialize an instance held in a serialized field. The class declares no fields, so
/// nothing of its own is stored that way.
/// </summary>
[Serializable]
public class Languages {

	/// <summary>
	/// Returns the name of the device's SystemLanguage enum member, e.g. "Japanese" on a device set
	/// to Japanese, or "Unknown" when Unity cannot tell.
	/// </summary>
	public virtual string getSystemLanguage () {
		return Application.systemLanguage.ToString ();
	}

	/// <summary>
	/// Saves the language under the PlayerPrefs key "GameLanguage", but only as "German",
	/// "Japanese" or "English". Any other input, including null, an empty string or a different
	/// case such as "german", is saved as "English". The accepted spellings match
	/// getSystemLanguage's enum names, so its result can be passed in directly: "French" from a
	/// French device is stored as "English".
	/// </summary>
	public virtual void setGameLanguage (string GameLanguage) {
		// String == is an ordinal, case-sensitive comparison, so only these exact spellings are
		// kept. A null argument simply compares unequal and reaches the final else.
		if (GameLanguage == "German") {
			PlayerPrefs.SetString ("GameLanguage", GameLanguage);
		} else if (GameLanguage == "Japanese") {
			PlayerPrefs.SetString ("GameLanguage", GameLanguage);
		} else if (GameLanguage == "English") {
			PlayerPrefs.SetString ("GameLanguage", GameLanguage);
		} else {
			PlayerPrefs.SetString ("GameLanguage", "English");
		}
	}

	/// <summary>
	/// Reads the saved language back, giving "English" when nothing is stored. It does not check
	/// the stored value against the three supported names, so anything written to "GameLanguage"
	/// outside setGameLanguage is returned unchanged.
	/// </summary>
	public virtual string getGameLanguage () {
		// GetString without a default returns an empty string for a missing key. On a first run,
		// before setGameLanguage has been called, this reaches the "English" branch. Otherwise the
		// key is read a second time in the else branch.
		if (string.IsNullOrEmpty (PlayerPrefs.GetString ("GameLanguage"))) {
			return "English";
		} else {
			return PlayerPrefs.GetString ("GameLanguage");
		}
	}

	/// <summary>
	/// Maps a key to display text for the language named in c0_Pre_Game_Details_GUI.gameLanguage.
	/// The outer switch picks a language branch and the inner switch picks the key within it. The
	/// result is null when the language is not one of the three handled spellings, when the key is
	/// not listed, or when the key is null, since a C# switch on a null string matches no case.
	/// </summary>
	public virtual string getText (string menuText) {
		// Starts as null so that a miss in either switch passes through to the return unchanged.
		// This null is distinct from the string.Empty that one key returns on purpose.
		string retText = null;
		// The language comes from this static field, not from getGameLanguage or PlayerPrefs.
		// Changing only the saved preference therefore does not change what this method returns
		// until the field is updated. The match is exact and case-sensitive.
		switch (c0_Pre_Game_Details_GUI.gameLanguage) {
		// English branch. Each case assigns and breaks out of the inner switch only, and the break
		// after the inner switch then leaves the outer one.
		case "English":
			switch (menuText) {
			// Main Menu
			case "mainMenuTitle": retText = "Flirty Fingers Lite"; break;
			// Headings end in ": " so a value can be appended directly. For example, this text
			// followed by "2 players" reads "NUMBER OF PLAYERS: 2 players".
			case "numPlayersHeading": retText = "NUMBER OF PLAYERS: "; break;
			// Singular and plural are separate keys, and both start with a space so they can
			// follow a count. "1" + this gives "1 player", while "3" plus the next key gives "3
			// players". Picking between them by count is left to the caller.
			case "mainPlayer": retText = " player"; break;
			case "mainPlayers": retText = " players"; break;
			case "mainNoHighScore": retText = "No high score"; break;
			case "mainGameType": retText = "TYPE OF GAME: "; break;
			case "mainScoredGame": retText = "Scored Game"; break;
			case "mainFastestFinger": retText = "Fastest Finger"; break;
			// The rate-app prompt is split into a question, a note about the store and a
			// thank-you, each fetched with its own key.
			case "rateAppQuestion": retText = "Could you please spend 2 minutes rating and reviewing Flirty Fingers?"; break;
			case "rateAppStore": retText = "This will take you to the online store you downloaded the game from."; break;
			case "rateAppThankYou": retText = "Thank you!"; break;
			case "unlockQuestion": retText = "Would you like find out how to unlock game feature? Like 2, 3 & 4 player modes."; break;
			// Same text as unlockWhereToGo1 but a separate entry, so editing one does not change
			// the other.
			case "unlockWhereToGo": retText = "In the future, simply press on "; break;
			case "unlockNeedTo": retText = "You need to earn coins and achieve high scores to unlock these features."; break;
			case "unlockPress": retText = "Press on each achievement to see what you need."; break;
			case "offerwallQuestion": retText = "Would you like earn more coins? These are used to unlock game features."; break;
			// unlockWhereToGo1, 2 and 3 form one sentence when joined in order. The trailing space
			// after "press on" lets the button name follow it directly.
			case "unlockWhereToGo1": retText = "In the future, simply press on "; break;
			case "unlockWhereToGo2": retText = "Earn More Coins"; break;
			case "unlockWhereToGo3": retText = "in the Achievements screen"; break;
			case "actionBarOptions": retText = "Options"; break;
			case "actionBarDemo": retText = "Demo"; break;
			case "actionBarRateApp": retText = "Rate App"; break;

			// Pre Game / Demo
			case "DemoPreP1": retText = "Demo Player 1"; break;
			// DemoPreP1 and DemoPreP2 supply the two placeholder player names for the demo round.
			case "DemoPreP2": retText = "Demo Player 2"; break;
			case "preDemoTitle": retText = "Demo"; break;
			// Returns string.Empty, not null. The key is known but has no text, so a caller
			// testing for null still treats it as found.
			case "DemoDoNotPress": retText = string.Empty; break;
			case "preDemo1": retText = "Enter your name and your opponent's name."; break;
			case "preDemo2": retText = "Choose left or right handed for you and your opponent."; break;
			case "preDemo3": retText = "Enter a forfeit for the looser."; break;
			case "preDemo4": retText = "Then, press the play buton to begin the game."; break;

			// Keys inGameDemo1 to inGameDemo19 form a numbered series with no gaps. A key built
			// with any other number, such as inGameDemo20 or inGameDemo0, matches nothing and
			// returns null.
			case "inGameDemo1": retText = "The counter will count down to 0.0, then the game will begin."; break;
			case "inGameDemo2": retText = "Press the green home button. The green home button shows that it is ready to be pressed."; break;
			case "inGameDemo3": retText = "This will display the icon that you need to search for."; break;
			case "inGameDemo4": retText = "Find and press the rotating button that matches your search icon."; break;
			case "inGameDemo5": retText = "Once found and pressed, your home button will turn green to show that you have found your search icon."; break;
			case "inGameDemo6": retText = "A red home button shows that you have not yet pressed on your search icon."; break;
			case "inGameDemo7": retText = "Pressing your green home button will lock in your points and show your next search icon."; break;
			case "inGameDemo8": retText = "Repeat this as quick as possible till the end of the game to get more points. "; break;
			case "inGameDemo9": retText = "You lock in more points the quicker you are, but the quicker you are gives you less time for your next search."; break;
			case "inGameDemo10": retText = "If you cannot find your search button, you can press on the 'Find My Icon' button to highlight it."; break;
			case "inGameDemo11": retText = "This use 1 of the 5 power pack and deducts points from your score."; break;
			case "inGameDemo12": retText = "You can make your opponent's search button disappear for a short time, by pressing the 'Sabotage' button."; break;
			case "inGameDemo13": retText = "You can pause the game at any time but pressing on the 'Pause' button."; break;
			case "inGameDemo14": retText = "This use 2 of the 5 power pack and deducts points from your score."; break;
			case "inGameDemo15": retText = "So you can see that you and your opponents play the game together, causing finger clashing."; break;
			case "inGameDemo16": retText = "Once the game has ended you can post the results to your Twitter, Google+ or Facebook accounts."; break;
			case "inGameDemo17": retText = "Your Social network accounts can be setup in the Options menu."; break;
			case "inGameDemo18": retText = "So challenge someone now!"; break;
			case "inGameDemo19": retText = "Have fun with Flirty Fingers."; break;

			// Pre Game
			case "preGetReady": retText = "Get Ready"; break;
			// Player labels exist for 1 to 4, the same range covered by the high-score keys in the
			// post-game section.
			case "prePlayer1": retText = "PLAYER 1"; break;
			case "prePlayer2": retText = "PLAYER 2"; break;
			case "prePlayer3": retText = "PLAYER 3"; break;
			case "prePlayer4": retText = "PLAYER 4"; break;
			// Handedness uses two separate keys rather than one label plus a flag.
			case "preRightHanded": retText = "Right Handed"; break;
			case "preLeftHanded": retText = "Left Handed"; break;

			// In Game
			case "ingameScore": retText = "Score: "; break;

			// Post Game
			case "postCoinsEarned": retText = " coins earned"; break;
			// Post-game counters start with a space so they can follow a number, e.g. "120" + this
			// gives "120 points". Coins, cubes and power units work the same way.
			case "postPoints": retText = " points"; break;
			case "postCubesFound": retText = " cubes found"; break;
			case "postUnitsUsed": retText = " power units used"; break;
			// There is one high-score key per player count, post1PHS to post4PHS. A key formed
			// from a count outside 1 to 4 matches no case and returns null.
			case "post1PHS": retText = "New 1 Player High Score"; break;
			case "post2PHS": retText = "New 2 Player High Score"; break;
			case "post3PHS": retText = "New 3 Player High Score"; break;
			case "post4PHS": retText = "New 4 Player High Score"; break;

			// Main Options & Sub Menus
			case "optionsTitle": retText = "Options"; break;
			case "optionsDefault": retText = "Player 1 Default Details"; break;
			case "optionsPlayer1": retText = "PLAYER 1"; break;
			case "optionsQuality": retText = "Display Quality"; break;
			// Six display-quality labels, listed in the order of Unity's default quality levels
			// from lowest to highest.
			case "optionsFastest": retText = "Fastest"; break;
			case "optionsFast": retText = "Fast"; break;
			case "optionsSimple": retText = "Simple"; break;
			case "optionsGood": retText = "Good"; break;
			case "optionsBeautiful": retText = "Beautiful"; break;
			case "optionsFantastic": retText = "Fantastic"; break;
			// The last three options entries name the sub-menus whose own titles follow: BSTitle,
			// GETitle and themesTitle.
			case "optionsBoardSizes": retText = "Board Sizes"; break;
			case "optionsGameEvents": retText = "Game Events"; break;
			case "optionsThemes": retText = "Themes"; break;

			// Board Sizes
			case "BSTitle": retText = "Board Sizes"; break;
			case "BSStarting": retText = "STARTING BOARD SIZE: "; break;
			// Board-size pieces join around two numbers: "STARTING BOARD SIZE: " + "6" + " Columns
			// by " + "4" + " Rows" reads "STARTING BOARD SIZE: 6 Columns by 4 Rows".
			case "BSColumns": retText = " Columns by "; break;
			case "BSRows": retText = " Rows"; break;
			// The 1st and 2nd change headings end in ": " like the starting heading, so the same
			// column and row pieces can follow each.
			case "BS1stChange": retText = "1st CHANGE BOARD SIZE: "; break;
			case "BS2ndChange": retText = "2nd CHANGE BOARD SIZE: "; break;

			// Game Events
			case "GETitle": retText = "Game Events"; break;
			// Game-event labels are separate keys from the achievement names further down, even
			// where the text matches, such as "Changing Tables".
			case "GEChangingTables": retText = "Changing Tables"; break;
			case "GETableFlipping": retText = "Table Flipping"; break;
			case "GENightTime": retText = "Night Time"; break;
			case "GEFind": retText = "Find Button"; break;
			case "GESabotage": retText = "Sabotage Button"; break;
			case "GEPause": retText = "Pause Button"; break;
			case "GEGlow": retText = "Glow Lights"; break;
			// GEOff and GEOn are shared toggle labels for every game event above, not one pair per
			// event.
			case "GEOff": retText = "Off"; break;
			case "GEOn": retText = "On"; break;

			// Themes
			case "themesTitle": retText = "Themes"; break;
			case "themesSelect": retText = "SELECT A THEME: "; break;
			// Key and text are identical here, as with the achievement names below.
			case "Sociable": retText = "Sociable"; break;

			// Achievements
			case "achTitle": retText = "Achievements"; break;
			// Starts with a space so a number can come before it: "250" + this reads "250 coins".
			case "achCoins": retText = " coins"; break;
			case "achEarnCoins": retText = "EARN COINS"; break;
			case "achUnlock": retText = "UNLOCK GAME FEATURES (All unlocked)"; break;
			case "achEarnMore": retText = "Earn More Coins"; break;
			case "achTips": retText = "Earning Coins Tips"; break;
			case "achPromo": retText = "Unlock Promo"; break;

			// GUI Text - Achievements Window
			case "Only Me": retText = "Only Me"; break;
			case "achOnlyMeInfo": retText = "Play the game in 1 player mode."; break;
			case "You and Me": retText = "You and Me"; break;
			case "achYouMeInfo": retText = "Play the game in 2 player mode. Play against each other, at the same time, on the same device."; break;
			case "You, Me and Him": retText = "You, Me and Him"; break;
			case "achYouMeHimInfo": retText = "Play the game in 3 player mode. Play against each other, at the same time, on the same device."; break;
			case "You, Me, Him and Her": retText = "You, Me, Him and Her"; break;
			case "achYouMeHimHerInfo": retText = "Play the game in 4 player mode. Play against each other, at the same time, on the same device."; break;
			case "Count My Fingers": retText = "Count My Fingers"; break;
			case "achCountFingersInfo": retText = "A quick 2 minute, scored game. The player with the highest score wins."; break;
			case "Board Sizes": retText = "Board Sizes"; break;
			case "achBoardSizesInfo": retText = "You can change the game board sizes."; break;
			// The Board Sizes and Changing Tables warnings point at each other, each naming the
			// other unlock as also needed.
			case "achBoardSizesWarn": retText = "The 'Changing Tables' unlock is also needed to use this setting."; break;
			case "Changing Tables": retText = "Changing Tables"; break;
			case "achChangeTablesInfo": retText = "Unlocks changing table sizes during the game. The event happens 3 times in one game."; break;
			case "achChangeTablesWarn": retText = "The 'Board Sizes' unlock is also needed to use this setting."; break;
			case "Flipping": retText = "Flipping"; break;
			case "achFlippingInfo": retText = "Unlocks table flipping event setting. Table flips during the game, placing players on opposite ends."; break;
			case "Night Time": retText = "Night Time"; break;
			case "achNightTimeInfo": retText = "Unlocks night time event setting. The lights turn off during the game, for a short while."; break;
			case "Find My Icon": retText = "Find My Icon"; break;
			case "achFindInfo": retText = "Unlocks the Find my cube button."; break;
			case "achFindWarn": retText = "This button helps you find your icon, if you forget it and your time has run out."; break;
			case "Sabotage": retText = "Sabotage"; break;
			case "achSabotageInfo": retText = "Makes you opponent's cube vanish for a short time."; break;
			// The name "Time Out" pairs with achPauseInfo. Its description key follows the
			// feature, not the display name.
			case "Time Out": retText = "Time Out"; break;
			case "achPauseInfo": retText = "You can pause during the game."; break;
			case "Glow Lights": retText = "Glow Lights"; break;
			case "achGlowLightsInfo": retText = "Unlocks glowing icons during the game, which distracts players."; break;
			case "Sociable Theme": retText = "Sociable Theme"; break;
			case "achSociableInfo": retText = "Unlocks the Sociable Theme."; break;

			// achSpendCoin1 and 2 surround a coin count and open a quote for the feature name: "Do
			// you want to spend " + "50" + " coins to unlock '" gives "Do you want to spend 50
			// coins to unlock '".
			case "achSpendCoin1": retText = "Do you want to spend "; break;
			case "achSpendCoin2": retText = " coins to unlock '"; break;
			// achSpendScore1 to 4 build the high-score requirement in order: "You need a " + "2" +
			// " player high score of " + "500" + " to unlock '" + name + "'. You have " + a
			// current value.
			case "achSpendScore1": retText = "You need a "; break;
			case "achSpendScore2": retText = " player high score of "; break;
			case "achSpendScore3": retText = " to unlock '"; break;
			case "achSpendScore4": retText = "'. You have "; break;
			// Worked example of the not-enough-coins message: "You need " + "100" + " coins to
			// unlock '" + "Sabotage" + "'. You have " + "40" reads "You need 100 coins to unlock
			// 'Sabotage'. You have 40".
			case "achNotSpendCoin1": retText = "You need "; break;
			case "achNotSpendCoin2": retText = " coins to unlock '"; break;
			case "achNotSpendCoin3": retText = "'. You have "; break;
			// achConfirmWindow and achInfoWindow end with an opening quote for the feature name to
			// follow. achOKWindow starts with the closing quote, so "Flipping" + it gives
			// "Flipping' is unlocked", and any opening quote must come from elsewhere.
			case "achConfirmWindow": retText = "Do you want to unlock '"; break;
			case "achOKWindow": retText = "' is unlocked"; break;
			case "achInfoWindow": retText = "Unable to unlock '"; break;
			case "achTipWindow1": retText = "Earning Coins"; break;
			// The tip is one string built from literals joined with + at compile time. The \n
			// escapes split it into five lines, one per STEP.
			case "achTipWindow2": retText = "STEP 1: Press on 'Earn More Coins' to open the OfferWall to earn easy coins.\n"+
				"STEP 2: Choose an offer which suites you, press on and complete the offer.\n"+
				"STEP 3: Once done, go back to the Achievement screen after every completion.\n"+
				"STEP 4: Your coins will automatically appear after 3 seconds.\n"+
				"STEP 5: If not, press on 'SUPPORT' on the OfferWall page to see reward progress."; break;

			// achPromoWindow1 to 5 cover the promo-code dialog: title, field label, prompt, then
			// the success and failure messages.
			case "achPromoWindow1": retText = "Unlock Promo"; break;
			case "achPromoWindow2": retText = "Access Code"; break;
			case "achPromoWindow3": retText = "Enter promo code"; break;
			case "achPromoWindow4": retText = "All achievements unlocked."; break;
			case "achPromoWindow5": retText = "No code or invalid code."; break;
			}
			// Leaves the outer switch after the English lookup. C# forbids falling through from a
			// non-empty case section, so the code would not compile without it.
			break;

		// German branch, listing the same keys as the English branch. A key added to only one
		// branch returns null for the other languages, so new keys must go into all three.
		case "German":
			switch (menuText) {
			// Main Menu
			case "mainMenuTitle": retText = "Flirty Fingers Lite"; break;
			case "numPlayersHeading": retText = "NUMBER OF PLAYERS: "; break;
			case "mainPlayer": retText = " player"; break;
			case "mainPlayers": retText = " players"; break;
			case "mainNoHighScore": retText = "No high score"; break;
			case "mainGameType": retText = "TYPE OF GAME: "; break;
			case "mainScoredGame": retText = "Scored Game"; break;
			case "mainFastestFinger": retText = "Fastest Finger"; break;
			case "rateAppQuestion": retText = "Could you please spend 2 minutes rating and reviewing Flirty Fingers?"; break;
			case "rateAppStore": retText = "This will take you to the online store you downloaded the game from."; break;
			case "rateAppThankYou": retText = "Thank you!"; break;
			case "unlockQuestion": retText = "Would you like find out how to unlock game feature? Like 2, 3 & 4 player modes."; break;
			case "unlockWhereToGo": retText = "In the future, simply press on "; break;
			case "unlockNeedTo": retText = "You need to earn coins and achieve high scores to unlock these features."; break;
			case "unlockPress": retText = "Press on each achievement to see what you need."; break;
			case "offerwallQuestion": retText = "Would you like earn more coins? These are used to unlock game features."; break;
			case "unlockWhereToGo1": retText = "In the future, simply press on "; break;
			case "unlockWhereToGo2": retText = "Earn More Coins"; break;
			case "unlockWhereToGo3": retText = "in the Achievements screen"; break;
			case "actionBarOptions": retText = "Options"; break;
			case "actionBarDemo": retText = "Demo"; break;
			case "actionBarRateApp": retText = "Rate App"; break;

			// Pre Game / Demo
			case "DemoPreP1": retText = "Demo Player 1"; break;
			case "DemoPreP2": retText = "Demo Player 2"; break;
			case "preDemoTitle": retText = "Demo"; break;
			// As in the English branch, this key yields string.Empty rather than null.
			case "DemoDoNotPress": retText = string.Empty; break;
			case "preDemo1": retText = "Enter your name and your opponent's name."; break;
			case "preDemo2": retText = "Choose left or right handed for you and your opponent."; break;
			case "preDemo3": retText = "Enter a forfeit for the looser."; break;
			case "preDemo4": retText = "Then, press the play buton to begin the game."; break;

			// The demo series also runs from 1 to 19 here, so the highest valid demo number is the
			// same whichever language is set.
			case "inGameDemo1": retText = "The counter will count down to 0.0, then the game will begin."; break;
			case "inGameDemo2": retText = "Press the green home button. The green home button shows that it is ready to be pressed."; break;
			case "inGameDemo3": retText = "This will display the icon that you need to search for."; break;
			case "inGameDemo4": retText = "Find and press the rotating button that matches your search icon."; break;
			case "inGameDemo5": retText = "Once found and pressed, your home button will turn green to show that you have found your search icon."; break;
			case "inGameDemo6": retText = "A red home button shows that you have not yet pressed on your search icon."; break;
			case "inGameDemo7": retText = "Pressing your green home button will lock in your points and show your next search icon."; break;
			case "inGameDemo8": retText = "Repeat this as quick as possible till the end of the game to get more points. "; break;
			case "inGameDemo9": retText = "You lock in more points the quicker you are, but the quicker you are gives you less time for your next search."; break;
			case "inGameDemo10": retText = "If you cannot find your search button, you can press on the 'Find My Icon' button to highlight it."; break;
			case "inGameDemo11": retText = "This use 1 of the 5 power pack and deducts points from your score."; break;
			case "inGameDemo12": retText = "You can make your opponent's search button disappear for a short time, by pressing the 'Sabotage' button."; break;
			case "inGameDemo13": retText = "You can pause the game at any time but pressing on the 'Pause' button."; break;
			case "inGameDemo14": retText = "This use 2 of the 5 power pack and deducts points from your score."; break;
			case "inGameDemo15": retText = "So you can see that you and your opponents play the game together, causing finger clashing."; break;
			case "inGameDemo16": retText = "Once the game has ended you can post the results to your Twitter, Google+ or Facebook accounts."; break;
			case "inGameDemo17": retText = "Your Social network accounts can be setup in the Options menu."; break;
			case "inGameDemo18": retText = "So challenge someone now!"; break;
			case "inGameDemo19": retText = "Have fun with Flirty Fingers."; break;

			// Pre Game
			case "preGetReady": retText = "Get Ready"; break;
			case "prePlayer1": retText = "PLAYER 1"; break;
			case "prePlayer2": retText = "PLAYER 2"; break;
			case "prePlayer3": retText = "PLAYER 3"; break;
			case "prePlayer4": retText = "PLAYER 4"; break;
			case "preRightHanded": retText = "Right Handed"; break;
			case "preLeftHanded": retText = "Left Handed"; break;

			// In Game
			case "ingameScore": retText = "Score: "; break;

			// Post Game
			case "postCoinsEarned": retText = " coins earned"; break;
			// Same leading-space counters as the English branch: "8" + " cubes found" reads "8
			// cubes found".
			case "postPoints": retText = " points"; break;
			case "postCubesFound": retText = " cubes found"; break;
			case "postUnitsUsed": retText = " power units used"; break;
			case "post1PHS": retText = "New 1 Player High Score"; break;
			case "post2PHS": retText = "New 2 Player High Score"; break;
			case "post3PHS": retText = "New 3 Player High Score"; break;
			case "post4PHS": retText = "New 4 Player High Score"; break;

			// Main Options & Sub Menus
			case "optionsTitle": retText = "Options"; break;
			case "optionsDefault": retText = "Player 1 Default Details"; break;
			case "optionsPlayer1": retText = "PLAYER 1"; break;
			case "optionsQuality": retText = "Display Quality"; break;
			case "optionsFastest": retText = "Fastest"; break;
			case "optionsFast": retText = "Fast"; break;
			case "optionsSimple": retText = "Simple"; break;
			case "optionsGood": retText = "Good"; break;
			case "optionsBeautiful": retText = "Beautiful"; break;
			case "optionsFantastic": retText = "Fantastic"; break;
			case "optionsBoardSizes": retText = "Board Sizes"; break;
			case "optionsGameEvents": retText = "Game Events"; break;
			case "optionsThemes": retText = "Themes"; break;

			// Board Sizes
			case "BSTitle": retText = "Board Sizes"; break;
			case "BSStarting": retText = "STARTING BOARD SIZE: "; break;
			case "BSColumns": retText = " Columns by "; break;
			case "BSRows": retText = " Rows"; break;
			case "BS1stChange": retText = "1st CHANGE BOARD SIZE: "; break;
			case "BS2ndChange": retText = "2nd CHANGE BOARD SIZE: "; break;

			// Game Events
			case "GETitle": retText = "Game Events"; break;
			case "GEChangingTables": retText = "Changing Tables"; break;
			case "GETableFlipping": retText = "Table Flipping"; break;
			case "GENightTime": retText = "Night Time"; break;
			case "GEFind": retText = "Find Button"; break;
			case "GESabotage": retText = "Sabotage Button"; break;
			case "GEPause": retText = "Pause Button"; break;
			case "GEGlow": retText = "Glow Lights"; break;
			case "GEOff": retText = "Off"; break;
			case "GEOn": retText = "On"; break;

			// Themes
			case "themesTitle": retText = "Themes"; break;
			case "themesSelect": retText = "SELECT A THEME: "; break;
			case "Sociable": retText = "Sociable"; break;

			// Achievements
			case "achTitle": retText = "Achievements"; break;
			case "achCoins": retText = " coins"; break;
			case "achEarnCoins": retText = "EARN COINS"; break;
			case "achUnlock": retText = "UNLOCK GAME FEATURES (All unlocked)"; break;
			case "achEarnMore": retText = "Earn More Coins"; break;
			case "achTips": retText = "Earning Coins Tips"; break;
			case "achPromo": retText = "Unlock Promo"; break;

			// GUI Text - Achievements Window
			case "Only Me": retText = "Only Me"; break;
			case "achOnlyMeInfo": retText = "Play the game in 1 player mode."; break;
			case "You and Me": retText = "You and Me"; break;
			case "achYouMeInfo": retText = "Play the game in 2 player mode. Play against each other, at the same time, on the same device."; break;
			case "You, Me and Him": retText = "You, Me and Him"; break;
			case "achYouMeHimInfo": retText = "Play the game in 3 player mode. Play against each other, at the same time, on the same device."; break;
			case "You, Me, Him and Her": retText = "You, Me, Him and Her"; break;
			case "achYouMeHimHerInfo": retText = "Play the game in 4 player mode. Play against each other, at the same time, on the same device."; break;
			case "Count My Fingers": retText = "Count My Fingers"; break;
			case "achCountFingersInfo": retText = "A quick 2 minute, scored game. The player with the highest score wins."; break;
			case "Board Sizes": retText = "Board Sizes"; break;
			case "achBoardSizesInfo": retText = "You can change the game board sizes."; break;
			case "achBoardSizesWarn": retText = "The 'Changing Tables' unlock is also needed to use this setting."; break;
			case "Changing Tables": retText = "Changing Tables"; break;
			case "achChangeTablesInfo": retText = "Unlocks changing table sizes during the game. The event happens 3 times in one game."; break;
			case "achChangeTablesWarn": retText = "The 'Board Sizes' unlock is also needed to use this setting."; break;
			case "Flipping": retText = "Flipping"; break;
			case "achFlippingInfo": retText = "Unlocks table flipping event setting. Table flips during the game, placing players on opposite ends."; break;
			case "Night Time": retText = "Night Time"; break;
			case "achNightTimeInfo": retText = "Unlocks night time event setting. The lights turn off during the game, for a short while."; break;
			case "Find My Icon": retText = "Find My Icon"; break;
			case "achFindInfo": retText = "Unlocks the Find my cube button."; break;
			case "achFindWarn": retText = "This button helps you find your icon, if you forget it and your time has run out."; break;
			case "Sabotage": retText = "Sabotage"; break;
			case "achSabotageInfo": retText = "Makes you opponent's cube vanish for a short time."; break;
			case "Time Out": retText = "Time Out"; break;
			case "achPauseInfo": retText = "You can pause during the game."; break;
			case "Glow Lights": retText = "Glow Lights"; break;
			case "achGlowLightsInfo": retText = "Unlocks glowing icons during the game, which distracts players."; break;
			case "Sociable Theme": retText = "Sociable Theme"; break;
			case "achSociableInfo": retText = "Unlocks the Sociable Theme."; break;

			// These fragments are separate literals from the English and Japanese copies. Changing
			// the spacing or quotes here changes how they join only when German is selected.
			case "achSpendCoin1": retText = "Do you want to spend "; break;
			case "achSpendCoin2": retText = " coins to unlock '"; break;
			case "achSpendScore1": retText = "You need a "; break;
			case "achSpendScore2": retText = " player high score of "; break;
			case "achSpendScore3": retText = " to unlock '"; break;
			case "achSpendScore4": retText = "'. You have "; break;
			case "achNotSpendCoin1": retText = "You need "; break;
			case "achNotSpendCoin2": retText = " coins to unlock '"; break;
			case "achNotSpendCoin3": retText = "'. You have "; break;
			case "achConfirmWindow": retText = "Do you want to unlock '"; break;
			case "achOKWindow": retText = "' is unlocked"; break;
			case "achInfoWindow": retText = "Unable to unlock '"; break;
			case "achTipWindow1": retText = "Earning Coins"; break;
			// A separate copy of the five-step tip; edits to the English version do not carry
			// over.
			case "achTipWindow2": retText = "STEP 1: Press on 'Earn More Coins' to open the OfferWall to earn easy coins.\n"+
				"STEP 2: Choose an offer which suites you, press on and complete the offer.\n"+
				"STEP 3: Once done, go back to the Achievement screen after every completion.\n"+
				"STEP 4: Your coins will automatically appear after 3 seconds.\n"+
				"STEP 5: If not, press on 'SUPPORT' on the OfferWall page to see reward progress."; break;

			case "achPromoWindow1": retText = "Unlock Promo"; break;
			case "achPromoWindow2": retText = "Access Code"; break;
			case "achPromoWindow3": retText = "Enter promo code"; break;
			case "achPromoWindow4": retText = "All achievements unlocked."; break;
			case "achPromoWindow5": retText = "No code or invalid code."; break;
			}
			break;

		// Japanese branch, again with the full key list. It is reached only when the static field
		// holds exactly "Japanese", the same name getSystemLanguage gives for a Japanese device.
		case "Japanese":
			switch (menuText) {
			// Main Menu
			case "mainMenuTitle": retText = "Flirty Fingers Lite"; break;
			// Headings keep the trailing colon and space in this branch too, so values are
			// appended the same way.
			case "numPlayersHeading": retText = "NUMBER OF PLAYERS: "; break;
			case "mainPlayer": retText = " player"; break;
			case "mainPlayers": retText = " players"; break;
			case "mainNoHighScore": retText = "No high score"; break;
			case "mainGameType": retText = "TYPE OF GAME: "; break;
			case "mainScoredGame": retText = "Scored Game"; break;
			case "mainFastestFinger": retText = "Fastest Finger"; break;
			case "rateAppQuestion": retText = "Could you please spend 2 minutes rating and reviewing Flirty Fingers?"; break;
			case "rateAppStore": retText = "This will take you to the online store you downloaded the game from."; break;
			case "rateAppThankYou": retText = "Thank you!"; break;
			case "unlockQuestion": retText = "Would you like find out how to unlock game feature? Like 2, 3 & 4 player modes."; break;
			case "unlockWhereToGo": retText = "In the future, simply press on "; break;
			case "unlockNeedTo": retText = "You need to earn coins and achieve high scores to unlock these features."; break;
			case "unlockPress": retText = "Press on each achievement to see what you need."; break;
			case "offerwallQuestion": retText = "Would you like earn more coins? These are used to unlock game features."; break;
			case "unlockWhereToGo1": retText = "In the future, simply press on "; break;
			case "unlockWhereToGo2": retText = "Earn More Coins"; break;
			case "unlockWhereToGo3": retText = "in the Achievements screen"; break;
			case "actionBarOptions": retText = "Options"; break;
			case "actionBarDemo": retText = "Demo"; break;
			case "actionBarRateApp": retText = "Rate App"; break;

			// Pre Game / Demo
			case "DemoPreP1": retText = "Demo Player 1"; break;
			case "DemoPreP2": retText = "Demo Player 2"; break;
			case "preDemoTitle": retText = "Demo"; break;
			case "DemoDoNotPress": retText = string.Empty; break;
			case "preDemo1": retText = "Enter your name and your opponent's name."; break;
			case "preDemo2": retText = "Choose left or right handed for you and your opponent."; break;
			case "preDemo3": retText = "Enter a forfeit for the looser."; break;
			case "preDemo4": retText = "Then, press the play buton to begin the game."; break;

			case "inGameDemo1": retText = "The counter will count down to 0.0, then the game will begin."; break;
			case "inGameDemo2": retText = "Press the green home button. The green home button shows that it is ready to be pressed."; break;
			case "inGameDemo3": retText = "This will display the icon that you need to search for."; break;
			case "inGameDemo4": retText = "Find and press the rotating button that matches your search icon."; break;
			case "inGameDemo5": retText = "Once found and pressed, your home button will turn green to show that you have found your search icon."; break;
			case "inGameDemo6": retText = "A red home button shows that you have not yet pressed on your search icon."; break;
			case "inGameDemo7": retText = "Pressing your green home button will lock in your points and show your next search icon."; break;
			case "inGameDemo8": retText = "Repeat this as quick as possible till the end of the game to get more points. "; break;
			case "inGameDemo9": retText = "You lock in more points the quicker you are, but the quicker you are gives you less time for your next search."; break;
			case "inGameDemo10": retText = "If you cannot find your search button, you can press on the 'Find My Icon' button to highlight it."; break;
			case "inGameDemo11": retText = "This use 1 of the 5 power pack and deducts points from your score."; break;
			case "inGameDemo12": retText = "You can make your opponent's search button disappear for a short time, by pressing the 'Sabotage' button."; break;
			case "inGameDemo13": retText = "You can pause the game at any time but pressing on the 'Pause' button."; break;
			case "inGameDemo14": retText = "This use 2 of the 5 power pack and deducts points from your score."; break;
			case "inGameDemo15": retText = "So you can see that you and your opponents play the game together, causing finger clashing."; break;
			case "inGameDemo16": retText = "Once the game has ended you can post the results to your Twitter, Google+ or Facebook accounts."; break;
			case "inGameDemo17": retText = "Your Social network accounts can be setup in the Options menu."; break;
			case "inGameDemo18": retText = "So challenge someone now!"; break;
			case "inGameDemo19": retText = "Have fun with Flirty Fingers."; break;

			// Pre Game
			case "preGetReady": retText = "Get Ready"; break;
			case "prePlayer1": retText = "PLAYER 1"; break;
			case "prePlayer2": retText = "PLAYER 2"; break;
			case "prePlayer3": retText = "PLAYER 3"; break;
			case "prePlayer4": retText = "PLAYER 4"; break;
			case "preRightHanded": retText = "Right Handed"; break;
			case "preLeftHanded": retText = "Left Handed"; break;

			// In Game
			case "ingameScore": retText = "Score: "; break;

			// Post Game
			case "postCoinsEarned": retText = " coins earned"; break;
			case "postPoints": retText = " points"; break;
			case "postCubesFound": retText = " cubes found"; break;
			case "postUnitsUsed": retText = " power units used"; break;
			// As in the other branches, only player counts 1 to 4 have a high-score key.
			case "post1PHS": retText = "New 1 Player High Score"; break;
			case "post2PHS": retText = "New 2 Player High Score"; break;
			case "post3PHS": retText = "New 3 Player High Score"; break;
			case "post4PHS": retText = "New 4 Player High Score"; break;

			// Main Options & Sub Menus
			case "optionsTitle": retText = "Options"; break;
			case "optionsDefault": retText = "Player 1 Default Details"; break;
			case "optionsPlayer1": retText = "PLAYER 1"; break;
			case "optionsQuality": retText = "Display Quality"; break;
			case "optionsFastest": retText = "Fastest"; break;
			case "optionsFast": retText = "Fast"; break;
			case "optionsSimple": retText = "Simple"; break;
			case "optionsGood": retText = "Good"; break;
			case "optionsBeautiful": retText = "Beautiful"; break;
			case "optionsFantastic": retText = "Fantastic"; break;
			case "optionsBoardSizes": retText = "Board Sizes"; break;
			case "optionsGameEvents": retText = "Game Events"; break;
			case "optionsThemes": retText = "Themes"; break;

			// Board Sizes
			case "BSTitle": retText = "Board Sizes"; break;
			case "BSStarting": retText = "STARTING BOARD SIZE: "; break;
			// Board-size fragments in this branch join the same way: "5" + " Columns by " + "5" +
			// " Rows" gives "5 Columns by 5 Rows".
			case "BSColumns": retText = " Columns by "; break;
			case "BSRows": retText = " Rows"; break;
			case "BS1stChange": retText = "1st CHANGE BOARD SIZE: "; break;
			case "BS2ndChange": retText = "2nd CHANGE BOARD SIZE: "; break;

			// Game Events
			case "GETitle": retText = "Game Events"; break;
			case "GEChangingTables": retText = "Changing Tables"; break;
			case "GETableFlipping": retText = "Table Flipping"; break;
			case "GENightTime": retText = "Night Time"; break;
			case "GEFind": retText = "Find Button"; break;
			case "GESabotage": retText = "Sabotage Button"; break;
			case "GEPause": retText = "Pause Button"; break;
			case "GEGlow": retText = "Glow Lights"; break;
			case "GEOff": retText = "Off"; break;
			case "GEOn": retText = "On"; break;

			// Themes
			case "themesTitle": retText = "Themes"; break;
			case "themesSelect": retText = "SELECT A THEME: "; break;
			case "Sociable": retText = "Sociable"; break;

			// Achievements
			case "achTitle": retText = "Achievements"; break;
			case "achCoins": retText = " coins"; break;
			case "achEarnCoins": retText = "EARN COINS"; break;
			case "achUnlock": retText = "UNLOCK GAME FEATURES (All unlocked)"; break;
			case "achEarnMore": retText = "Earn More Coins"; break;
			case "achTips": retText = "Earning Coins Tips"; break;
			case "achPromo": retText = "Unlock Promo"; break;

			// GUI Text - Achievements Window
			case "Only Me": retText = "Only Me"; break;
			case "achOnlyMeInfo": retText = "Play the game in 1 player mode."; break;
			case "You and Me": retText = "You and Me"; break;
			case "achYouMeInfo": retText = "Play the game in 2 player mode. Play against each other, at the same time, on the same device."; break;
			case "You, Me and Him": retText = "You, Me and Him"; break;
			case "achYouMeHimInfo": retText = "Play the game in 3 player mode. Play against each other, at the same time, on the same device."; break;
			case "You, Me, Him and Her": retText = "You, Me, Him and Her"; break;
			case "achYouMeHimHerInfo": retText = "Play the game in 4 player mode. Play against each other, at the same time, on the same device."; break;
			case "Count My Fingers": retText = "Count My Fingers"; break;
			case "achCountFingersInfo": retText = "A quick 2 minute, scored game. The player with the highest score wins."; break;
			case "Board Sizes": retText = "Board Sizes"; break;
			case "achBoardSizesInfo": retText = "You can change the game board sizes."; break;
			case "achBoardSizesWarn": retText = "The 'Changing Tables' unlock is also needed to use this setting."; break;
			case "Changing Tables": retText = "Changing Tables"; break;
			case "achChangeTablesInfo": retText = "Unlocks changing table sizes during the game. The event happens 3 times in one game."; break;
			case "achChangeTablesWarn": retText = "The 'Board Sizes' unlock is also needed to use this setting."; break;
			case "Flipping": retText = "Flipping"; break;
			case "achFlippingInfo": retText = "Unlocks table flipping event setting. Table flips during the game, placing players on opposite ends."; break;
			case "Night Time": retText = "Night Time"; break;
			case "achNightTimeInfo": retText = "Unlocks night time event setting. The lights turn off during the game, for a short while."; break;
			case "Find My Icon": retText = "Find My Icon"; break;
			case "achFindInfo": retText = "Unlocks the Find my cube button."; break;
			case "achFindWarn": retText = "This button helps you find your icon, if you forget it and your time has run out."; break;
			case "Sabotage": retText = "Sabotage"; break;
			case "achSabotageInfo": retText = "Makes you opponent's cube vanish for a short time."; break;
			case "Time Out": retText = "Time Out"; break;
			case "achPauseInfo": retText = "You can pause during the game."; break;
			case "Glow Lights": retText = "Glow Lights"; break;
			case "achGlowLightsInfo": retText = "Unlocks glowing icons during the game, which distracts players."; break;
			case "Sociable Theme": retText = "Sociable Theme"; break;
			case "achSociableInfo": retText = "Unlocks the Sociable Theme."; break;

			case "achSpendCoin1": retText = "Do you want to spend "; break;
			case "achSpendCoin2": retText = " coins to unlock '"; break;
			case "achSpendScore1": retText = "You need a "; break;
			case "achSpendScore2": retText = " player high score of "; break;
			case "achSpendScore3": retText = " to unlock '"; break;
			case "achSpendScore4": retText = "'. You have "; break;
			// Coin-shortfall fragments go in order around the required coins, the feature name and
			// the current coins, just as in the English branch.
			case "achNotSpendCoin1": retText = "You need "; break;
			case "achNotSpendCoin2": retText = " coins to unlock '"; break;
			case "achNotSpendCoin3": retText = "'. You have "; break;
			case "achConfirmWindow": retText = "Do you want to unlock '"; break;
			case "achOKWindow": retText = "' is unlocked"; break;
			case "achInfoWindow": retText = "Unable to unlock '"; break;
			case "achTipWindow1": retText = "Earning Coins"; break;
			// Third copy of the tip text; all three copies are independent literals.
			case "achTipWindow2": retText = "STEP 1: Press on 'Earn More Coins' to open the OfferWall to earn easy coins.\n"+
				"STEP 2: Choose an offer which suites you, press on and complete the offer.\n"+
				"STEP 3: Once done, go back to the Achievement screen after every completion.\n"+
				"STEP 4: Your coins will automatically appear after 3 seconds.\n"+
				"STEP 5: If not, press on 'SUPPORT' on the OfferWall page to see reward progress."; break;

			case "achPromoWindow1": retText = "Unlock Promo"; break;
			case "achPromoWindow2": retText = "Access Code"; break;
			case "achPromoWindow3": retText = "Enter promo code"; break;
			case "achPromoWindow4": retText = "All achievements unlocked."; break;
			case "achPromoWindow5": retText = "No code or invalid code."; break;
			}
			// Required break, for the same compile rule as in the other branches.
			break;
		}
		// Reached whether or not any case matched. Null here means the language or key had no
		// case, and string.Empty means the key was found but blank.
		return retText;
	}
}
