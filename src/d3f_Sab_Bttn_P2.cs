/// <summary>
/// Runs player 2's sabotage button. A touch on this object by either touch handler, while the
/// button is idle and player 2's battery level is at least 1, spends one battery unit and picks a
/// random other player. It then hides the tile whose main texture is that player's current search
/// texture, making it transparent, disabling its collider, playing a burst and the first sab sound,
/// and taking 5000 points from player 2. The static FindBttnState keeps the tile hidden across
/// frames. On the first frame at least 5 seconds after the press, the burst replays with the second
/// sound and the tile is restored, all in one frame.
/// </summary>
[System.Serializable]
public class d3f_Sab_Bttn_P2 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Loaded in Start from the selected theme's sounds/sab folder; sab1 sounds on hiding and sab2
	/// on restoring.
	/// </summary>
	public UnityEngine.AudioClip sab1AudioClip;
	public UnityEngine.AudioClip sab2AudioClip;
	[System.NonSerialized]
	public static int FindBttnState ;
	/// <summary>
	/// Press time; every stage below waits for the clock to reach this plus 5 seconds.
	/// </summary>
	public float timeFindBttnHit ;
	/// <summary>
	/// The hidden tile, used unchecked by the later stages; state 1 outlives the press only after a
	/// match, since a miss resets it to 0.
	/// </summary>
	public UnityEngine.GameObject nextlookupObject ;
	public virtual void Start()
	{
		d3f_Sab_Bttn_P2.FindBttnState = 0;
		this.sab1AudioClip = ((UnityEngine.AudioClip)(UnityEngine.Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/sab/sab1", typeof(UnityEngine.AudioClip))));
		this.sab2AudioClip = ((UnityEngine.AudioClip)(UnityEngine.Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/sab/sab2", typeof(UnityEngine.AudioClip))));
	}
	public virtual void Update()
	{
		// Touch, idle state and at least one battery unit must all hold for a press.
		if (((((d1a_Touch_Handler1.hitObject1 == this.gameObject) || (d1a_Touch_Handler2.hitObject2 == this.gameObject)) && (d3f_Sab_Bttn_P2.FindBttnState == 0)) && (d3f_batt_level_P2.battLevelP2 >= 1))) {
			this.timeFindBttnHit = UnityEngine.Time.time;
			d3f_Sab_Bttn_P2.FindBttnState = 1;
			// The unit is spent before the search, so a press that finds nothing still costs it.
			d3f_batt_level_P2.battLevelP2--;
			int lookupLoop = 0;
			bool lookup = false;
			this.nextlookupObject = null;
			// Candidate victims are 1 through NumPlayers + 1 except player 2; with NumPlayers 3
			// the list is 1, 3, 4.
			UnityScript.Lang.Array lookupbList = new UnityScript.Lang.Array();
			{
				for (int lookupCounter = 1; lookupCounter <= (c0_Pre_Game_Details_GUI.NumPlayers + 1); lookupCounter++) {
					if (lookupCounter != 2) lookupbList.Add(lookupCounter);
				}
			}
			// Random.Range with int bounds excludes the upper one, so every index is equally
			// likely; a number with no branch below leaves lookup false.
			int tempttt = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(lookupbList[UnityEngine.Random.Range(0,lookupbList.length)]);
			// Tiles "1" to NumRows * NumColumns are checked in order for the one showing the victim's
			// search texture; while a board blows up both are 0 and none is checked.
			if (tempttt == 1) while (!lookup && lookupLoop < c0_Pre_Game_Details_GUI.NumRows * c0_Pre_Game_Details_GUI.NumColumns) {
				lookupLoop = lookupLoop + 1;
				this.nextlookupObject = UnityEngine.GameObject.Find("" + lookupLoop);
				// Missing names give null and are skipped; the first tile showing the victim's
				// exact search texture object ends the loop.
				if (this.nextlookupObject != null && d0a_Event_Handler_P1.currentSearchBttn1 == this.nextlookupObject.renderer.material.mainTexture) lookup = true;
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
				// Color is a struct, so the copy's alpha is set to 0 and written back; the
				// collider is also switched off so the tile drops out of collider hits.
				UnityEngine.Color lastTranspObj = this.nextlookupObject.renderer.material.color;
				float temp00001;
				lastTranspObj.a = temp00001 = lastTransp;
				UnityEngine.Color temp00002;
				this.nextlookupObject.renderer.material.color = temp00002 = lastTranspObj;
				this.nextlookupObject.collider.enabled = false;
				UnityEngine.ParticleEmitter particleSystem242 = null;
				particleSystem242 = ((UnityEngine.ParticleEmitter)(UnityEngine.Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE9", typeof(UnityEngine.ParticleEmitter))));
				// The burst size is 0.65 of the tile's x scale, e.g. 1.3 for scale 2, set on the
				// loaded asset before it is cloned.
				particleSystem242.minSize = (this.nextlookupObject.transform.localScale.x * 0.65F);
				particleSystem242.maxSize = (this.nextlookupObject.transform.localScale.x * 0.65F);
				UnityEngine.Object.Instantiate(particleSystem242, this.nextlookupObject.transform.position, this.nextlookupObject.transform.rotation);
				// The clip plays on a temporary object placed far above the scene and destroyed
				// after the clip's length.
				UnityEngine.GameObject go242 = new UnityEngine.GameObject("Sab1");
				go242.transform.position = new UnityEngine.Vector3(0, 10000, 0);
				UnityEngine.AudioSource audSource242 = ((UnityEngine.AudioSource)(go242.AddComponent(typeof(UnityEngine.AudioSource))));
				audSource242.clip = this.sab1AudioClip;
				audSource242.volume = 0.6F;
				audSource242.loop = false;
				audSource242.Play();
				UnityEngine.Object.Destroy(go242, this.sab1AudioClip.length);
				float timerReduceP2 = (d3b_Time_Counter_P2.timeP2ValueCalc / 2);
				// Player 2 pays 5000 points from its own score, only when a tile was actually
				// hidden.
				d2a_Score_Counter_P2.scoreP2Value -= 5000;
			} else d3f_Sab_Bttn_P2.FindBttnState = 0;
		}
		// Reapplied every frame of the 5 seconds so the tile stays transparent and without a
		// collider.
		if (d3f_Sab_Bttn_P2.FindBttnState == 1) {
			int lastTransp = 0;
			UnityEngine.Color lastTranspObj = this.nextlookupObject.renderer.material.color;
			float temp00003;
			lastTranspObj.a = temp00003 = lastTransp;
			UnityEngine.Color temp00004;
			this.nextlookupObject.renderer.material.color = temp00004 = lastTranspObj;
			this.nextlookupObject.collider.enabled = false;
			// Pressed at 30.0 s, the tile stays hidden until the first frame at or after 35.0 s;
			// that frame sets 2 and then also runs the two blocks below.
			if (!(UnityEngine.Time.time < (this.timeFindBttnHit + 5))) d3f_Sab_Bttn_P2.FindBttnState = 2;
		}
		// Reached in the same frame state 2 is set; it repeats the burst on the tile with the
		// second clip.
		if (((d3f_Sab_Bttn_P2.FindBttnState == 2) && !(UnityEngine.Time.time < (this.timeFindBttnHit + 5)))) {
			UnityEngine.ParticleEmitter particleSystem243 = null;
			particleSystem243 = ((UnityEngine.ParticleEmitter)(UnityEngine.Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE9", typeof(UnityEngine.ParticleEmitter))));
			particleSystem243.minSize = (this.nextlookupObject.transform.localScale.x * 0.65F);
			particleSystem243.maxSize = (this.nextlookupObject.transform.localScale.x * 0.65F);
			UnityEngine.Object.Instantiate(particleSystem243, this.nextlookupObject.transform.position, this.nextlookupObject.transform.rotation);
			UnityEngine.GameObject go243 = new UnityEngine.GameObject("Sab2");
			go243.transform.position = new UnityEngine.Vector3(0, 10000, 0);
			UnityEngine.AudioSource audSource243 = ((UnityEngine.AudioSource)(go243.AddComponent(typeof(UnityEngine.AudioSource))));
			audSource243.clip = this.sab2AudioClip;
			audSource243.volume = 0.6F;
			audSource243.loop = false;
			audSource243.Play();
			UnityEngine.Object.Destroy(go243, this.sab2AudioClip.length);
			d3f_Sab_Bttn_P2.FindBttnState = 3;
		}
		// Gives the tile back alpha 1 and its collider and returns to idle within that frame.
		if (((d3f_Sab_Bttn_P2.FindBttnState == 3) && !(UnityEngine.Time.time < (this.timeFindBttnHit + 5)))) {
			int lastTransp = 1;
			UnityEngine.Color lastTranspObj = this.nextlookupObject.renderer.material.color;
			float temp00005;
			lastTranspObj.a = temp00005 = lastTransp;
			UnityEngine.Color temp00006;
			this.nextlookupObject.renderer.material.color = temp00006 = lastTranspObj;
			this.nextlookupObject.collider.enabled = true;
			d3f_Sab_Bttn_P2.FindBttnState = 0;
		}
		// Any state still non-zero after 5 seconds goes back to idle.
		if ((d3f_Sab_Bttn_P2.FindBttnState != 0) && !(UnityEngine.Time.time < (this.timeFindBttnHit + 5))) d3f_Sab_Bttn_P2.FindBttnState = 0;
	}
	public virtual void Main()
	{
	}
}
