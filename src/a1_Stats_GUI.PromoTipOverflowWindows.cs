/*
 * Draws three immediate-mode GUI window bodies for the stats screen, plus helpers that check a
 * promo code against digits taken from the device identifier. promoWindow shows an ID built from
 * the device's digits and reads a typed code into the promoCode field. On Accept, it rebuilds the
 * expected code from the typed code's first six digits and findIDNum's digits, and unlocks
 * achievements through ach on a match. tipWindow and overflowWindow show a tip and a menu, and
 * their Back button or timeout clears the keep...Open flags. Each method runs once per GUI event,
 * so the button branches act only on the event of a click.
 */
using UnityEngine;
public partial class a1_Stats_GUI : MonoBehaviour
{

/// <summary>
/// Lays out the promo dialog from top to bottom: separator, caption, ID string, separator, caption,
/// centered text field, status line, separator, then an Accept/Back row. Many widths reuse the sum
/// of the bttn1Width and bttn2Width fractions of header2Width, so changing either fraction resizes
/// all of those rows.
/// </summary>
public virtual void  promoWindow ( int windowID  )  {
GUILayout.Space(12);
GUILayout.Label(string.Empty, GUI.skin.customStyles[10], new GUILayoutOption[]{GUILayout.MaxWidth((Screen.width) * (header2Width)), GUILayout.MaxHeight(greyLineHeightPix)});
GUILayout.Label(lang.getText("achPromoWindow2"), GUI.skin.customStyles[43], new GUILayoutOption[]{GUILayout.MaxWidth(((((Screen.width) * (header2Width)) * (bttn1Width)) + ((((Screen.width) * (header2Width)) * (bttn2Width))))), GUILayout.MaxHeight(((((Screen.height) * (bttnHeight))) * (0.500000f)))});
// The shown ID is the first six digits of the device identifier in order, followed by the stored
// install string. For example, an identifier whose digits run 4,0,7,1,9,3 gives "407193" plus that
// string.
string promoCodeInput=findIDNum(1).ToString() + findIDNum(2).ToString() + findIDNum(3).ToString() + findIDNum(4).ToString() + findIDNum(5).ToString() + findIDNum(6).ToString() + PlayerPrefs.GetString("Install Fake Date");
GUILayout.Label(promoCodeInput, GUI.skin.customStyles[41], new GUILayoutOption[]{GUILayout.MaxWidth(((((Screen.width) * (header2Width)) * (bttn1Width)) + ((((Screen.width) * (header2Width)) * (bttn2Width))))), GUILayout.MaxHeight(((((Screen.height) * (bttnHeight))) * (1f)))});
GUILayout.Label(string.Empty, GUI.skin.customStyles[10], new GUILayoutOption[]{GUILayout.MaxWidth((Screen.width) * (header2Width)), GUILayout.MaxHeight((greyLineHeightPix) - (1))});
GUILayout.Label(lang.getText("achPromoWindow3"), GUI.skin.customStyles[43], new GUILayoutOption[]{GUILayout.MaxWidth(((((Screen.width) * (header2Width)) * (bttn1Width)) + ((((Screen.width) * (header2Width)) * (bttn2Width))))), GUILayout.MaxHeight(((((Screen.height) * (bttnHeight))) * (0.500000f)))});

  GUILayout.BeginHorizontal(new GUILayoutOption[]{});
GUILayout.FlexibleSpace();

  // promoCode is a field, so the typed text survives between GUI calls and is what Accept checks.
  promoCode=GUILayout.TextField(promoCode, GUI.skin.customStyles[42], new GUILayoutOption[]{GUILayout.MaxWidth(((((Screen.width) * (header2Width)) * (bttn1Width)) + ((((Screen.width) * (header2Width)) * (bttn2Width))))*(0.500000f)), GUILayout.MaxHeight(((((Screen.height) * (bttnHeight))) * (1f)))});
GUILayout.FlexibleSpace();
  GUILayout.EndHorizontal();
 // promoGiven changes only when Accept is clicked, so the status line keeps the last attempt's
 // result until the next click.
 if( !(promoGiven) ){
GUILayout.Label(lang.getText("achPromoWindow5"), GUI.skin.customStyles[41], new GUILayoutOption[]{GUILayout.MaxWidth(((((Screen.width) * (header2Width)) * (bttn1Width)) + ((((Screen.width) * (header2Width)) * (bttn2Width))))), GUILayout.MaxHeight(((((Screen.height) * (bttnHeight))) * (1f)))});
}else{
GUILayout.Label(lang.getText("achPromoWindow4"), GUI.skin.customStyles[41], new GUILayoutOption[]{GUILayout.MaxWidth(((((Screen.width) * (header2Width)) * (bttn1Width)) + ((((Screen.width) * (header2Width)) * (bttn2Width))))), GUILayout.MaxHeight(((((Screen.height) * (bttnHeight))) * (1f)))});}
GUILayout.Label(string.Empty, GUI.skin.customStyles[10], new GUILayoutOption[]{GUILayout.MaxWidth((Screen.width) * (header2Width)), GUILayout.MaxHeight((greyLineHeightPix) - (1))});

  GUILayout.BeginHorizontal(new GUILayoutOption[]{});
GUILayout.FlexibleSpace();
Texture acceptTop=(Texture) (Resources.Load(("menu_item/acceptLightGrey"),typeof(Texture)));

 // The Rect places Accept in the left half of the bottom strip: x 0, y is window height minus one
 // button height, and width is half the window width. With Screen.height 800, windowHeight 0.5 and
 // bttnHeight 0.1, y is 400 - 80 = 320. Because it sits outside the GUILayout flow, the flexible
 // spaces around it don't move it.
 if( GUI.Button(new Rect(0, ((Screen.height) * (windowHeight)) - ((Screen.height) * (bttnHeight)), ((Screen.width) * (windowWidth)) / (2), ((Screen.height) * (bttnHeight))), acceptTop, GUI.skin.customStyles[17]) ){
bttnNoise();
// The expected code depends on the typed code itself. The product of its first five digits, times
// the i-th device digit, plus the sixth typed digit, gives changeMe i. For typed digits
// 1,2,3,4,5,2 the product is 120, so a device digit of 7 gives 7*120+2 = 842.
int changeMe1=findIDNum(1) * findKey(promoCode, 1) * findKey(promoCode, 2) * findKey(promoCode, 3) * findKey(promoCode, 4) * findKey(promoCode, 5) + findKey(promoCode, 6);
int changeMe2=findIDNum(2) * findKey(promoCode, 1) * findKey(promoCode, 2) * findKey(promoCode, 3) * findKey(promoCode, 4) * findKey(promoCode, 5) + findKey(promoCode, 6);
int changeMe3=findIDNum(3) * findKey(promoCode, 1) * findKey(promoCode, 2) * findKey(promoCode, 3) * findKey(promoCode, 4) * findKey(promoCode, 5) + findKey(promoCode, 6);
string correctCode=null;
// correctCode is the six typed digits followed by the three numbers with no separators. A typed
// code therefore matches only when it starts with six digits and then spells out exactly these
// values. A non-digit among the first six is read as 0 by findKey, and its "0" text then differs
// from the typed character.
correctCode=findKey(promoCode, 1).ToString() + findKey(promoCode, 2).ToString() + findKey(promoCode, 3).ToString() + findKey(promoCode, 4).ToString() + findKey(promoCode, 5).ToString() + findKey(promoCode, 6).ToString() + changeMe1.ToString() + changeMe2.ToString() + changeMe3.ToString();

 // Once getFullPromo returns 10, even a correct code falls to the else branch and sets promoGiven
 // false, just as a wrong code does.
 if( promoCode == correctCode && ach.getFullPromo()!=10 ){
// Marks the promo as taken and grants the fourteen named achievements in the same click.
ach.setFullPromo();
ach.setGotAch("Only Me");
ach.setGotAch("You and Me");
ach.setGotAch("You, Me and Him");
ach.setGotAch("You, Me, Him and Her");
ach.setGotAch("Count My Fingers");
ach.setGotAch("Glow Lights");
ach.setGotAch("Board Sizes");
ach.setGotAch("Changing Tables");
ach.setGotAch("Flipping");
ach.setGotAch("Night Time");
ach.setGotAch("Find My Icon");
ach.setGotAch("Sabotage");
ach.setGotAch("Time Out");
ach.setGotAch("Sociable Theme");
promoGiven=(true);
}else{
promoGiven=(false);}
 }

 GUILayout.FlexibleSpace();
Texture backTop=(Texture) (Resources.Load(("menu_item/backLightGrey"),typeof(Texture)));

 // Back takes the right half of the same bottom strip, starting at half the window width.
 if( GUI.Button(new Rect((Screen.width) * (windowWidth) / (2), ((Screen.height) * (windowHeight)) - ((Screen.height) * (bttnHeight)), ((Screen.width) * (windowWidth)) / (2), ((Screen.height) * (bttnHeight))), backTop, GUI.skin.customStyles[17]) ){
bttnNoise2();
// Only the flag is cleared, so the typed promoCode and promoGiven keep their values for the next
// time the window opens.
keepPromoWindowOpen=(false);
}

 GUILayout.FlexibleSpace();

  GUILayout.EndHorizontal();

 }

/// <summary>
/// Shows a coin icon beside a tip text up to four button heights tall, with a single Back button
/// spanning the whole bottom strip.
/// </summary>
public virtual void  tipWindow ( int windowID  )  {

  GUILayout.BeginHorizontal(new GUILayoutOption[]{});
Texture shinyCoin=(Texture) (Resources.Load(("menu_item/goldcoin"),typeof(Texture)));
GUILayout.Label(shinyCoin, GUI.skin.customStyles[17], new GUILayoutOption[]{GUILayout.MaxWidth(((Screen.width) * (header2Width)) * (bttn1Width)), GUILayout.MaxHeight(((Screen.height) * (bttnHeight)))});
GUILayout.Label(lang.getText("achTipWindow2"), GUI.skin.customStyles[30], new GUILayoutOption[]{GUILayout.MaxWidth(((Screen.width) * (header2Width)) * (bttn2Width)), GUILayout.MaxHeight(((((Screen.height) * (bttnHeight))) * (4)))});

  GUILayout.EndHorizontal();

  GUILayout.BeginHorizontal(new GUILayoutOption[]{});

 GUILayout.FlexibleSpace();
Texture backTop=(Texture) (Resources.Load(("menu_item/backLightGrey"),typeof(Texture)));

 if( GUI.Button(new Rect(0, ((Screen.height) * (windowHeight)) - ((Screen.height) * (bttnHeight)), ((Screen.width) * (windowWidth)), ((Screen.height) * (bttnHeight))), backTop, GUI.skin.customStyles[17]) ){
// Closing the tip also resets the achievement details handed to the window: -1 for the mode number
// and empty strings for the three texts.
achNumPlayerModeToWindow=(-1);
achTitlePassedToWindow=(string.Empty);
highScoreText=(string.Empty);
pointsText=(string.Empty);
bttnNoise2();
keepTipWindowOpen=(false);
}

 GUILayout.FlexibleSpace();

  GUILayout.EndHorizontal();

 }

/// <summary>
/// Builds three menu rows: Options, Demo and Rate App. Each row has a spacer, a square icon button
/// and a text button, and in each row the icon and the text button run the same actions, so change
/// both together. Every action calls saveGameSettings before it loads a scene or opens the site.
/// </summary>
public virtual void  overflowWindow ( int windowID  )  {

  GUILayout.BeginHorizontal(new GUILayoutOption[]{});

GUILayout.Label(string.Empty, GUI.skin.customStyles[39], new GUILayoutOption[]{GUILayout.MaxWidth(overflowSpacerPixWidth), GUILayout.MaxHeight(((Screen.height) * (actionBarHeight)) * (actionIconHeight))});

  GUILayout.BeginVertical(new GUILayoutOption[]{});
GUILayout.FlexibleSpace();

 // The icon is a square 0.75 of the action icon height on each side, centered vertically by the
 // flexible spaces in its vertical group.
 if( GUILayout.Button(string.Empty, GUI.skin.customStyles[4], new GUILayoutOption[]{GUILayout.MaxWidth((((Screen.height) * (actionBarHeight)) * (actionIconHeight)) * (0.750000f)), GUILayout.MaxHeight((((Screen.height) * (actionBarHeight)) * (actionIconHeight)) * (0.750000f))}) ){
bttnNoise();
saveGameSettings();
Application.LoadLevel(1);
}

GUILayout.FlexibleSpace();

  GUILayout.EndVertical();

 // The text button fills the rest of the row: overflow window width minus one full icon height
 // minus the spacer width.
 if( GUILayout.Button(lang.getText("actionBarOptions"), GUI.skin.customStyles[39], new GUILayoutOption[]{GUILayout.MaxWidth((((Screen.width) * (overflowWindowWidth)) - (((Screen.height) * (actionBarHeight)) * (actionIconHeight))) - (overflowSpacerPixWidth)), GUILayout.MaxHeight(((Screen.height) * (actionBarHeight)) * (actionIconHeight))}) ){
bttnNoise();
saveGameSettings();
Application.LoadLevel(1);
}

  GUILayout.EndHorizontal();

GUILayout.Label(string.Empty, GUI.skin.customStyles[10], new GUILayoutOption[]{GUILayout.MaxWidth((Screen.width) * (overflowWindowWidth)), GUILayout.MaxHeight((greyLineHeightPix) - (1))});

  GUILayout.BeginHorizontal(new GUILayoutOption[]{});

GUILayout.Label(string.Empty, GUI.skin.customStyles[39], new GUILayoutOption[]{GUILayout.MaxWidth(overflowSpacerPixWidth), GUILayout.MaxHeight(((Screen.height) * (actionBarHeight)) * (actionIconHeight))});

  GUILayout.BeginVertical(new GUILayoutOption[]{});
GUILayout.FlexibleSpace();

 // The Demo row loads scene 5, while the Options row above loads scene 1.
 if( GUILayout.Button(string.Empty, GUI.skin.customStyles[6], new GUILayoutOption[]{GUILayout.MaxWidth((((Screen.height) * (actionBarHeight)) * (actionIconHeight)) * (0.750000f)), GUILayout.MaxHeight((((Screen.height) * (actionBarHeight)) * (actionIconHeight)) * (0.750000f))}) ){
bttnNoise();
saveGameSettings();
Application.LoadLevel(5);
}

GUILayout.FlexibleSpace();

  GUILayout.EndVertical();

 if( GUILayout.Button(lang.getText("actionBarDemo"), GUI.skin.customStyles[39], new GUILayoutOption[]{GUILayout.MaxWidth((((Screen.width) * (overflowWindowWidth)) - (((Screen.height) * (actionBarHeight)) * (actionIconHeight))) - (overflowSpacerPixWidth)), GUILayout.MaxHeight(((Screen.height) * (actionBarHeight)) * (actionIconHeight))}) ){
bttnNoise();
saveGameSettings();
Application.LoadLevel(5);
}

  GUILayout.EndHorizontal();

GUILayout.Label(string.Empty, GUI.skin.customStyles[10], new GUILayoutOption[]{GUILayout.MaxWidth((Screen.width) * (overflowWindowWidth)), GUILayout.MaxHeight((greyLineHeightPix) - (1))});

  GUILayout.BeginHorizontal(new GUILayoutOption[]{});

GUILayout.Label(string.Empty, GUI.skin.customStyles[39], new GUILayoutOption[]{GUILayout.MaxWidth(overflowSpacerPixWidth), GUILayout.MaxHeight(((Screen.height) * (actionBarHeight)) * (actionIconHeight))});

  GUILayout.BeginVertical(new GUILayoutOption[]{});
GUILayout.FlexibleSpace();

 // Both Rate App controls open the same URL, held by c0_Pre_Game_Details_GUI.
 if( GUILayout.Button(string.Empty, GUI.skin.customStyles[7], new GUILayoutOption[]{GUILayout.MaxWidth((((Screen.height) * (actionBarHeight)) * (actionIconHeight)) * (0.750000f)), GUILayout.MaxHeight((((Screen.height) * (actionBarHeight)) * (actionIconHeight)) * (0.750000f))}) ){
bttnNoise();
saveGameSettings();
Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
}

GUILayout.FlexibleSpace();

  GUILayout.EndVertical();

 if( GUILayout.Button(lang.getText("actionBarRateApp"), GUI.skin.customStyles[39], new GUILayoutOption[]{GUILayout.MaxWidth((((Screen.width) * (overflowWindowWidth)) - (((Screen.height) * (actionBarHeight)) * (actionIconHeight))) - (overflowSpacerPixWidth)), GUILayout.MaxHeight(((Screen.height) * (actionBarHeight)) * (actionIconHeight))}) ){
bttnNoise();
saveGameSettings();
Application.OpenURL(c0_Pre_Game_Details_GUI.developerSiteURL);
}

  GUILayout.EndHorizontal();

 // The menu closes itself on the first GUI call at or after timeOverflowOpen + overflowTime,
 // whether or not a button was used. For example, a menu opened at 10 s with overflowTime 5 closes
 // at 15 s.
 if( !(((Time.time) < ((timeOverflowOpen) + (overflowTime)))) ){
keepOverflowWindowOpen=(false);
}

 }

/// <summary>
/// Returns the digit at 1-based keyPos in promoCode. It returns 0 when the code is null, keyPos is
/// outside 1..Length, or that single character doesn't parse as an integer; for "5a" it gives 5 at
/// position 1 and 0 at positions 2 and 3.
/// </summary>
public virtual int findKey ( string promoCode, int keyPos )  {
string confirmCode=null;
if( promoCode == null || keyPos < 1 || keyPos > promoCode.Length ){
return 0;
}
confirmCode=promoCode.Substring(keyPos - 1, 1);
int keyValue;
if( !int.TryParse(confirmCode, out keyValue) ){
return 0;
}
return keyValue;}

/// <summary>
/// Returns the devideIDPos-th digit (1-based) of SystemInfo.deviceUniqueIdentifier, counting only
/// the characters 0-9. The result is parsed from checkCharacter, the last character the loop looked
/// at. For "a3b7c9" and position 2, it counts 3, then 7, stops and returns 7.
/// </summary>
public virtual int findIDNum ( int devideIDPos )  {
string myID=(SystemInfo.deviceUniqueIdentifier);
string checkCharacter=null;
int extractID=0;
for(int charPos = 1; charPos <= myID.Length; charPos += 1){
checkCharacter=myID.Substring(charPos - 1, 1);

 if( checkCharacter=="1" || checkCharacter=="2" || checkCharacter=="3" || checkCharacter=="4" || checkCharacter=="5" || checkCharacter=="6" || checkCharacter=="7" || checkCharacter=="8" || checkCharacter=="9" || checkCharacter=="0" ){
extractID=(extractID + 1);

 if( extractID==devideIDPos ){
// Moving charPos past Length ends the loop after this pass, while checkCharacter still holds the
// found digit.
charPos=(myID.Length + 100);
}
}
}

return int.Parse(checkCharacter);}
}
