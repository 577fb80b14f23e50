/// <summary>
/// Runs player 4's sabotage button. A touch on this object by either touch handler, while idle and
/// with player 4's battery level at least 1, spends one battery unit and picks a random other
/// player. It hides the tile whose main texture is that player's current search texture: the tile
/// becomes transparent with its collider disabled, a burst and the first sab sound play, and player
/// 4 loses 5000 points. The static FindBttnState keeps the tile hidden across frames. On the first
/// frame at least 5 seconds after the press, the burst replays with the second sound and the tile
/// is restored, all at once.
/// </summary>
[System.Serializable]
public class d3f_Sab_Bttn_P4 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Loaded from the selected theme's sounds/sab folder in Start; sab1 marks the hiding and sab2
	/// the return.
	/// </summary>
	public UnityEngine.AudioClip sab1AudioClip;
	public UnityEngine.AudioClip sab2AudioClip;
	[System.NonSerialized]
	public static int FindBttnState ;
	/// <summary>
	/// Press time; each stage below waits until the clock reaches this plus 5 seconds.
	/// </summary>
	public float timeFindBttnHit ;
	/// <summary>
	/// The hidden tile, read unchecked by the later stages; those only run after a match, since a
	/// miss resets the state to 0.
	/// </summary>
	public UnityEngine.GameObject nextlookupObject ;
	public virtual void Start()
	{
		d3f_Sab_Bttn_P4.FindBttnState = 0;
		this.sab1AudioClip = ((UnityEngine.AudioClip)(UnityEngine.Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/sab/sab1", typeof(UnityEngine.AudioClip))));
		this.sab2AudioClip = ((UnityEngine.AudioClip)(UnityEngine.Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/sab/sab2", typeof(UnityEngine.AudioClip))));
	}
	public virtual void Update()
	{
		// A press needs a touch on this object, the idle state and at least one battery unit.
		if (((((d1a_Touch_Handler1.hitObject1 == this.gameObject) || (d1a_Touch_Handler2.hitObject2 == this.gameObject)) && (d3f_Sab_Bttn_P4.FindBttnState == 0)) && (d3f_batt_level_P4.battLevelP4 >= 1))) {
			this.timeFindBttnHit = UnityEngine.Time.time;
			d3f_Sab_Bttn_P4.FindBttnState = 1;
			// The unit is taken before searching, so a press without a match still uses it.
			d3f_batt_level_P4.battLevelP4--;
			int lookupLoop = 0;
			bool lookup = false;
			this.nextlookupObject = null;
			// Candidate victims are 1 through NumPlayers + 1 except player 4; with NumPlayers 3
			// the list is 1, 2, 3.
			UnityScript.Lang.Array lookupbList = new UnityScript.Lang.Array();
			{
				for (int lookupCounter = 1; lookupCounter <= (c0_Pre_Game_Details_GUI.NumPlayers + 1); lookupCounter++) {
					if (lookupCounter != 4) lookupbList.Add(lookupCounter);
				}
			}
			// Random.Range with int bounds never returns the upper one, so each index is equally
			// likely; a number without a branch below leaves lookup false.
			int tempttt = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(lookupbList[UnityEngine.Random.Range(0,lookupbList.length)]);
			// Tiles "1" to NumRows * NumColumns are checked in order for the one showing the victim's
			// search texture; while a board blows up both are 0 and none is checked.
			if (tempttt == 1) while (!lookup && lookupLoop < c0_Pre_Game_Details_GUI.NumRows * c0_Pre_Game_Details_GUI.NumColumns) {
				lookupLoop = lookupLoop + 1;
				this.nextlookupObject = UnityEngine.GameObject.Find("" + lookupLoop);
				// Missing names give null and are skipped; the first tile with the victim's exact
				// search texture object ends the loop.
				if (this.nextlookupObject != null && d0a_Event_Handler_P1.currentSearchBttn1 == this.nextlookupObject.renderer.material.mainTexture) lookup = true;
			}
			if (tempttt == 2) while (!lookup && lookupLoop < c0_Pre_Game_Details_GUI.NumRows * c0_Pre_Game_Details_GUI.NumColumns) {
				lookupLoop = lookupLoop + 1;
				this.nextlookupObject = UnityEngine.GameObject.Find("" + lookupLoop);
				if (this.nextlookupObject != null && d0a_Event_Handler_P2.currentSearchBttn2 == this.nextlookupObject.renderer.material.mainTexture) lookup = true;
			}
			if (tempttt == 3) while (!lookup && lookupLoop < c0_Pre_Game_Details_GUI.NumRows * c0_Pre_Game_Details_GUI.NumColumns) {
				lookupLoop = lookupLoop + 1;
				this.nextlookupObject = UnityEngine.GameObject.Find("" + lookupLoop);
				if (this.nextlookupObject != null && d0a_Event_Handler_P3.currentSearchBttn3 == this.nextlookupObject.renderer.material.mainTexture) lookup = true;
			}
			// With no match (the victim has no search picture yet) nothing is hidden and the button
			// is idle again; the unit stays spent.
			if (lookup) {
				int lastTransp = 0;
				// Color is a struct, so alpha 0 goes on a copy that is written back; the collider
				// is disabled so the tile leaves collider hits.
				UnityEngine.Color lastTranspObj = this.nextlookupObject.renderer.material.color;
				float temp00001;
				lastTranspObj.a = temp00001 = lastTransp;
				UnityEngine.Color temp00002;
				this.nextlookupObject.renderer.material.color = temp00002 = lastTranspObj;
				this.nextlookupObject.collider.enabled = false;
				UnityEngine.ParticleEmitter particleSystem246 = null;
				particleSystem246 = ((UnityEngine.ParticleEmitter)(UnityEngine.Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE9", typeof(UnityEngine.ParticleEmitter))));
				// The burst size is 0.65 of the tile's x scale, e.g. 1.3 for scale 2, set on the
				// loaded asset before it is cloned.
				particleSystem246.minSize = (this.nextlookupObject.transform.localScale.x * 0.65F);
				particleSystem246.maxSize = (this.nextlookupObject.transform.localScale.x * 0.65F);
				UnityEngine.Object.Instantiate(particleSystem246, this.nextlookupObject.transform.position, this.nextlookupObject.transform.rotation);
				// The sound plays on a temporary object far above the scene, destroyed after the
				// clip's length.
				UnityEngine.GameObject go246 = new UnityEngine.GameObject("Sab1");
				go246.transform.position = new UnityEngine.Vector3(0, 10000, 0);
				UnityEngine.AudioSource audSource246 = ((UnityEngine.AudioSource)(go246.AddComponent(typeof(UnityEngine.AudioSource))));
				audSource246.clip = this.sab1AudioClip;
				audSource246.volume = 0.6F;
				audSource246.loop = false;
				audSource246.Play();
				UnityEngine.Object.Destroy(go246, this.sab1AudioClip.length);
				float timerReduceP4 = (d3b_Time_Counter_P4.timeP4ValueCalc / 2);
				// Player 4 pays 5000 points from its own score, only when a tile was hidden.
				d2a_Score_Counter_P4.scoreP4Value -= 5000;
			} else d3f_Sab_Bttn_P4.FindBttnState = 0;
		}
		// Reapplied every frame of the 5 seconds so the tile stays transparent and without a
		// collider.
		if (d3f_Sab_Bttn_P4.FindBttnState == 1) {
			int lastTransp = 0;
			UnityEngine.Color lastTranspObj = this.nextlookupObject.renderer.material.color;
			float temp00003;
			lastTranspObj.a = temp00003 = lastTransp;
			UnityEngine.Color temp00004;
			this.nextlookupObject.renderer.material.color = temp00004 = lastTranspObj;
			this.nextlookupObject.collider.enabled = false;
			// Pressed at 20.0 s, the tile stays hidden until the first frame at or after 25.0 s;
			// that frame sets 2 and then also runs the next two blocks.
			if (!(UnityEngine.Time.time < (this.timeFindBttnHit + 5))) d3f_Sab_Bttn_P4.FindBttnState = 2;
		}
		// Runs in the same frame state 2 is set, replaying the burst on the tile with the second
		// clip.
		if (((d3f_Sab_Bttn_P4.FindBttnState == 2) && !(UnityEngine.Time.time < (this.timeFindBttnHit + 5)))) {
			UnityEngine.ParticleEmitter particleSystem247 = null;
			particleSystem247 = ((UnityEngine.ParticleEmitter)(UnityEngine.Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE9", typeof(UnityEngine.ParticleEmitter))));
			particleSystem247.minSize = (this.nextlookupObject.transform.localScale.x * 0.65F);
			particleSystem247.maxSize = (this.nextlookupObject.transform.localScale.x * 0.65F);
			UnityEngine.Object.Instantiate(particleSystem247, this.nextlookupObject.transform.position, this.nextlookupObject.transform.rotation);
			UnityEngine.GameObject go247 = new UnityEngine.GameObject("Sab2");
			go247.transform.position = new UnityEngine.Vector3(0, 10000, 0);
			UnityEngine.AudioSource audSource247 = ((UnityEngine.AudioSource)(go247.AddComponent(typeof(UnityEngine.AudioSource))));
			audSource247.clip = this.sab2AudioClip;
			audSource247.volume = 0.6F;
			audSource247.loop = false;
			audSource247.Play();
			UnityEngine.Object.Destroy(go247, this.sab2AudioClip.length);
			d3f_Sab_Bttn_P4.FindBttnState = 3;
		}
		// Gives the tile back alpha 1 and its collider and returns to idle in that frame.
		if (((d3f_Sab_Bttn_P4.FindBttnState == 3) && !(UnityEngine.Time.time < (this.timeFindBttnHit + 5)))) {
			int lastTransp = 1;
			UnityEngine.Color lastTranspObj = this.nextlookupObject.renderer.material.color;
			float temp00005;
			lastTranspObj.a = temp00005 = lastTransp;
			UnityEngine.Color temp00006;
			this.nextlookupObject.renderer.material.color = temp00006 = lastTranspObj;
			this.nextlookupObject.collider.enabled = true;
			d3f_Sab_Bttn_P4.FindBttnState = 0;
		}
		// Any state still non-zero after 5 seconds goes back to idle.
		if ((d3f_Sab_Bttn_P4.FindBttnState != 0) && !(UnityEngine.Time.time < (this.timeFindBttnHit + 5))) d3f_Sab_Bttn_P4.FindBttnState = 0;
	}
	public virtual void Main()
	{
	}
}
