/// <summary>
/// Runs player 1's sabotage button. A touch on this object by either touch handler, while the
/// button is idle and player 1's battery level is at least 1, spends one battery unit and picks a
/// random other player. It then hides that player's tile, the one whose main texture is the texture
/// that player is currently searching for. Hiding means full transparency, a disabled collider, a
/// particle burst and the first sab sound, and player 1 loses 5000 points. The static FindBttnState
/// carries the effect across frames. On the first frame at least 5 seconds after the press, states
/// 2 and 3 run together: the burst replays with the second sound and the tile gets back alpha 1 and
/// its collider.
/// </summary>
[System.Serializable]
public class d3f_Sab_Bttn_P1 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Both clips are loaded in Start from the selected theme's sounds/sab folder; sab1 plays when
	/// the tile is hidden and sab2 when it comes back.
	/// </summary>
	public UnityEngine.AudioClip sab1AudioClip;
	public UnityEngine.AudioClip sab2AudioClip;
	[System.NonSerialized]
	public static int FindBttnState ;
	/// <summary>
	/// Time.time of the last press; each later stage compares the clock against this plus 5
	/// seconds.
	/// </summary>
	public float timeFindBttnHit ;
	/// <summary>
	/// Tile hidden by the last press; the stages below use it without a null check, and state 1
	/// survives the press only after a match, since a miss resets the state to 0 first.
	/// </summary>
	public UnityEngine.GameObject nextlookupObject ;
	[System.NonSerialized]
	public static int demo ;
	public virtual void Start()
	{
		d3f_Sab_Bttn_P1.FindBttnState = 0;
		this.sab1AudioClip = ((UnityEngine.AudioClip)(UnityEngine.Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/sab/sab1", typeof(UnityEngine.AudioClip))));
		this.sab2AudioClip = ((UnityEngine.AudioClip)(UnityEngine.Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/sab/sab2", typeof(UnityEngine.AudioClip))));
		d3f_Sab_Bttn_P1.demo = 0;
	}
	public virtual void Update()
	{
		// The && group binds before ||, so demo == 1 alone fires the press: it skips the idle and
		// battery checks and still takes one battery unit whatever the level.
		if (((d1a_Touch_Handler1.hitObject1 == this.gameObject) || (d1a_Touch_Handler2.hitObject2 == this.gameObject)) && ((d3f_Sab_Bttn_P1.FindBttnState == 0) && (d3f_batt_level_P1.battLevelP1 >= 1)) || (d3f_Sab_Bttn_P1.demo == 1)) {
			this.timeFindBttnHit = UnityEngine.Time.time;
			d3f_Sab_Bttn_P1.FindBttnState = 1;
			// The unit is spent here, before the search knows whether any tile will be hidden.
			d3f_batt_level_P1.battLevelP1--;
			int lookupLoop = 0;
			bool lookup = false;
			this.nextlookupObject = null;
			// Candidate victims are 1 through NumPlayers + 1 except player 1 itself; with
			// NumPlayers 3 the list is 2, 3, 4.
			UnityScript.Lang.Array lookupbList = new UnityScript.Lang.Array();
			{
				for (int lookupCounter = 1; lookupCounter <= (c0_Pre_Game_Details_GUI.NumPlayers + 1); lookupCounter++) {
					if (lookupCounter != 1) lookupbList.Add(lookupCounter);
				}
			}
			// Random.Range with int bounds excludes the upper one, so each list index is equally
			// likely; a number with no branch below leaves lookup false.
			int tempttt = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(lookupbList[UnityEngine.Random.Range(0,lookupbList.length)]);
			// Tiles "1" to NumRows * NumColumns are checked in order for the one showing the victim's
			// search texture; while a board blows up both are 0 and none is checked.
			if (tempttt == 2) while (!lookup && lookupLoop < c0_Pre_Game_Details_GUI.NumRows * c0_Pre_Game_Details_GUI.NumColumns) {
				lookupLoop = lookupLoop + 1;
				this.nextlookupObject = UnityEngine.GameObject.Find("" + lookupLoop);
				// Find returns null for a missing name, which is skipped; the first tile holding
				// the very texture object the victim searches for ends the loop.
				if (this.nextlookupObject != null && d0a_Event_Handler_P2.currentSearchBttn2 == this.nextlookupObject.renderer.material.mainTexture) lookup = true;
			}
			if (tempttt == 3) while (!lookup && lookupLoop < c0_Pre_Game_Details_GUI.NumRows * c0_Pre_Game_Details_GUI.NumColumns) {
				lookupLoop = lookupLoop + 1;
				this.nextlookupObject = UnityEngine.GameObject.Find("" + lookupLoop);
				if (this.nextlookupObject != null && d0a_Event_Handler_P3.currentSearchBttn3 == this.nextlookupObject.renderer.material.mainTexture) lookup = true;
			}
			if (tempttt == 4) while (!lookup && lookupLoop < c0_Pre_Game_Details_GUI.NumRows * c0_Pre_Game_Details_GUI.NumColumns) {
				lookupLoop = lookupLoop + 1;
				this.nextlookupObject = UnityEngine.GameObject.Find("" + lookupLoop);
				if (this.nextlookupObject != null && d0a_Event_Handler_P4.currentSearchBttn4 == this.nextlookupObject.renderer.material.mainTexture) lookup = true;
			}
			// With no match (the victim has no search picture yet) nothing is hidden and the button
			// is idle again; the unit stays spent.
			if (lookup) {
				int lastTransp = 0;
				// Color is a struct, so the copy is edited and written back; alpha 0 hides the
				// tile and the disabled collider takes it out of collider hits.
				UnityEngine.Color lastTranspObj = this.nextlookupObject.renderer.material.color;
				float temp00001;
				lastTranspObj.a = temp00001 = lastTransp;
				UnityEngine.Color temp00002;
				this.nextlookupObject.renderer.material.color = temp00002 = lastTranspObj;
				this.nextlookupObject.collider.enabled = false;
				UnityEngine.ParticleEmitter particleSystem240 = null;
				particleSystem240 = ((UnityEngine.ParticleEmitter)(UnityEngine.Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE9", typeof(UnityEngine.ParticleEmitter))));
				// The burst size is 0.65 of the tile's x scale, so a tile of scale 2 gives size
				// 1.3; the loaded asset itself is set before it is cloned.
				particleSystem240.minSize = (this.nextlookupObject.transform.localScale.x * 0.65F);
				particleSystem240.maxSize = (this.nextlookupObject.transform.localScale.x * 0.65F);
				UnityEngine.Object.Instantiate(particleSystem240, this.nextlookupObject.transform.position, this.nextlookupObject.transform.rotation);
				// The sound plays on a throwaway object far above the scene, destroyed once the
				// clip's length has passed.
				UnityEngine.GameObject go240 = new UnityEngine.GameObject("Sab1");
				go240.transform.position = new UnityEngine.Vector3(0, 10000, 0);
				UnityEngine.AudioSource audSource240 = ((UnityEngine.AudioSource)(go240.AddComponent(typeof(UnityEngine.AudioSource))));
				audSource240.clip = this.sab1AudioClip;
				audSource240.volume = 0.6F;
				audSource240.loop = false;
				audSource240.Play();
				UnityEngine.Object.Destroy(go240, this.sab1AudioClip.length);
				float timerReduceP1 = (d3b_Time_Counter_P1.timeP1ValueCalc / 2);
				// The cost falls on player 1's own score, and only when a tile was hidden.
				d2a_Score_Counter_P1.scoreP1Value -= 5000;
			} else d3f_Sab_Bttn_P1.FindBttnState = 0;
		}
		// Reapplied every frame while the 5 seconds run, so the tile stays transparent and without
		// a collider the whole time.
		if (d3f_Sab_Bttn_P1.FindBttnState == 1) {
			int lastTransp = 0;
			UnityEngine.Color lastTranspObj = this.nextlookupObject.renderer.material.color;
			float temp00003;
			lastTranspObj.a = temp00003 = lastTransp;
			UnityEngine.Color temp00004;
			this.nextlookupObject.renderer.material.color = temp00004 = lastTranspObj;
			this.nextlookupObject.collider.enabled = false;
			// Pressed at 12.0 s, the tile stays hidden until the first frame at or after 17.0 s;
			// that frame sets 2 and then also runs the two blocks below.
			if (!(UnityEngine.Time.time < (this.timeFindBttnHit + 5))) d3f_Sab_Bttn_P1.FindBttnState = 2;
		}
		// Runs in the same frame that state 2 is set, as its time test has just passed; it replays
		// the burst on the tile with the second clip.
		if (((d3f_Sab_Bttn_P1.FindBttnState == 2) && !(UnityEngine.Time.time < (this.timeFindBttnHit + 5)))) {
			UnityEngine.ParticleEmitter particleSystem241 = null;
			particleSystem241 = ((UnityEngine.ParticleEmitter)(UnityEngine.Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE9", typeof(UnityEngine.ParticleEmitter))));
			particleSystem241.minSize = (this.nextlookupObject.transform.localScale.x * 0.65F);
			particleSystem241.maxSize = (this.nextlookupObject.transform.localScale.x * 0.65F);
			UnityEngine.Object.Instantiate(particleSystem241, this.nextlookupObject.transform.position, this.nextlookupObject.transform.rotation);
			UnityEngine.GameObject go241 = new UnityEngine.GameObject("Sab2");
			go241.transform.position = new UnityEngine.Vector3(0, 10000, 0);
			UnityEngine.AudioSource audSource241 = ((UnityEngine.AudioSource)(go241.AddComponent(typeof(UnityEngine.AudioSource))));
			audSource241.clip = this.sab2AudioClip;
			audSource241.volume = 0.6F;
			audSource241.loop = false;
			audSource241.Play();
			UnityEngine.Object.Destroy(go241, this.sab2AudioClip.length);
			d3f_Sab_Bttn_P1.FindBttnState = 3;
		}
		// Gives the tile back alpha 1 and its collider and returns to idle, still in that frame.
		if (((d3f_Sab_Bttn_P1.FindBttnState == 3) && !(UnityEngine.Time.time < (this.timeFindBttnHit + 5)))) {
			int lastTransp = 1;
			UnityEngine.Color lastTranspObj = this.nextlookupObject.renderer.material.color;
			float temp00005;
			lastTranspObj.a = temp00005 = lastTransp;
			UnityEngine.Color temp00006;
			this.nextlookupObject.renderer.material.color = temp00006 = lastTranspObj;
			this.nextlookupObject.collider.enabled = true;
			d3f_Sab_Bttn_P1.FindBttnState = 0;
		}
		// Any state still non-zero once 5 seconds have passed is returned to idle.
		if ((d3f_Sab_Bttn_P1.FindBttnState != 0) && !(UnityEngine.Time.time < (this.timeFindBttnHit + 5))) d3f_Sab_Bttn_P1.FindBttnState = 0;
		// Clearing demo here limits a demo press to the frame it was set for.
		d3f_Sab_Bttn_P1.demo = 0;
	}
	public virtual void Main()
	{
	}
}
