/// <summary>
/// Runs player 3's sabotage button. A touch on this object by either touch handler, while idle and
/// with player 3's battery level at least 1, spends one battery unit and picks a random other
/// player. It then looks for the tile showing that player's current search texture. A found tile is
/// made transparent with its collider disabled, a burst and the first sab sound play, and player 3
/// loses 5000 points. The static FindBttnState holds the tile hidden. On the first frame at least 5
/// seconds after the press, the burst replays with the second sound and the tile is restored, all
/// in one frame.
/// </summary>
[System.Serializable]
public class d3f_Sab_Bttn_P3 : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Both clips come from the selected theme's sounds/sab folder in Start; sab1 plays on hiding,
	/// sab2 on restoring.
	/// </summary>
	public UnityEngine.AudioClip sab1AudioClip;
	public UnityEngine.AudioClip sab2AudioClip;
	[System.NonSerialized]
	public static int FindBttnState ;
	/// <summary>
	/// Press time, the base of every 5-second check below.
	/// </summary>
	public float timeFindBttnHit ;
	/// <summary>
	/// The tile being hidden; later stages use it unchecked, and a miss resets the state to 0 so
	/// those stages only follow a match.
	/// </summary>
	public UnityEngine.GameObject nextlookupObject ;
	public virtual void Start()
	{
		d3f_Sab_Bttn_P3.FindBttnState = 0;
		this.sab1AudioClip = ((UnityEngine.AudioClip)(UnityEngine.Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/sab/sab1", typeof(UnityEngine.AudioClip))));
		this.sab2AudioClip = ((UnityEngine.AudioClip)(UnityEngine.Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/sounds/sab/sab2", typeof(UnityEngine.AudioClip))));
	}
	public virtual void Update()
	{
		// A press needs a touch on this object, the idle state and at least one battery unit.
		if (((((d1a_Touch_Handler1.hitObject1 == this.gameObject) || (d1a_Touch_Handler2.hitObject2 == this.gameObject)) && (d3f_Sab_Bttn_P3.FindBttnState == 0)) && (d3f_batt_level_P3.battLevelP3 >= 1))) {
			this.timeFindBttnHit = UnityEngine.Time.time;
			d3f_Sab_Bttn_P3.FindBttnState = 1;
			// Spent before the search, so a press with no match still costs the unit.
			d3f_batt_level_P3.battLevelP3--;
			int lookupLoop = 0;
			bool lookup = false;
			this.nextlookupObject = null;
			// Candidate victims are 1 through NumPlayers + 1 except player 3; with NumPlayers 3
			// the list is 1, 2, 4.
			UnityScript.Lang.Array lookupbList = new UnityScript.Lang.Array();
			{
				for (int lookupCounter = 1; lookupCounter <= (c0_Pre_Game_Details_GUI.NumPlayers + 1); lookupCounter++) {
					if (lookupCounter != 3) lookupbList.Add(lookupCounter);
				}
			}
			// Random.Range with int bounds excludes its upper bound, so each index is equally
			// likely; a number with no branch below leaves lookup false.
			int tempttt = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(lookupbList[UnityEngine.Random.Range(0,lookupbList.length)]);
			// Tiles "1" to NumRows * NumColumns are checked in order for the one showing the victim's
			// search texture; while a board blows up both are 0 and none is checked.
			if (tempttt == 1) while (!lookup && lookupLoop < c0_Pre_Game_Details_GUI.NumRows * c0_Pre_Game_Details_GUI.NumColumns) {
				lookupLoop = lookupLoop + 1;
				this.nextlookupObject = UnityEngine.GameObject.Find("" + lookupLoop);
				// Absent names give null and are skipped; the loop stops at the first tile holding
				// the victim's exact search texture object.
				if (this.nextlookupObject != null && d0a_Event_Handler_P1.currentSearchBttn1 == this.nextlookupObject.renderer.material.mainTexture) lookup = true;
			}
			if (tempttt == 2) while (!lookup && lookupLoop < c0_Pre_Game_Details_GUI.NumRows * c0_Pre_Game_Details_GUI.NumColumns) {
				lookupLoop = lookupLoop + 1;
				this.nextlookupObject = UnityEngine.GameObject.Find("" + lookupLoop);
				if (this.nextlookupObject != null && d0a_Event_Handler_P2.currentSearchBttn2 == this.nextlookupObject.renderer.material.mainTexture) lookup = true;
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
				// Color is a struct, so alpha 0 is set on a copy and written back; disabling the
				// collider drops the tile from collider hits.
				UnityEngine.Color lastTranspObj = this.nextlookupObject.renderer.material.color;
				float temp00001;
				lastTranspObj.a = temp00001 = lastTransp;
				UnityEngine.Color temp00002;
				this.nextlookupObject.renderer.material.color = temp00002 = lastTranspObj;
				this.nextlookupObject.collider.enabled = false;
				UnityEngine.ParticleEmitter particleSystem244 = null;
				particleSystem244 = ((UnityEngine.ParticleEmitter)(UnityEngine.Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE9", typeof(UnityEngine.ParticleEmitter))));
				// The burst size is 0.65 of the tile's x scale, e.g. 0.65 for scale 1, set on the
				// loaded asset before cloning.
				particleSystem244.minSize = (this.nextlookupObject.transform.localScale.x * 0.65F);
				particleSystem244.maxSize = (this.nextlookupObject.transform.localScale.x * 0.65F);
				UnityEngine.Object.Instantiate(particleSystem244, this.nextlookupObject.transform.position, this.nextlookupObject.transform.rotation);
				// The sound plays from a temporary object far above the scene that is destroyed
				// after the clip's length.
				UnityEngine.GameObject go244 = new UnityEngine.GameObject("Sab1");
				go244.transform.position = new UnityEngine.Vector3(0, 10000, 0);
				UnityEngine.AudioSource audSource244 = ((UnityEngine.AudioSource)(go244.AddComponent(typeof(UnityEngine.AudioSource))));
				audSource244.clip = this.sab1AudioClip;
				audSource244.volume = 0.6F;
				audSource244.loop = false;
				audSource244.Play();
				UnityEngine.Object.Destroy(go244, this.sab1AudioClip.length);
				float timerReduceP3 = (d3b_Time_Counter_P3.timeP3ValueCalc / 2);
				// Player 3's own score pays 5000, only when a tile was hidden.
				d2a_Score_Counter_P3.scoreP3Value -= 5000;
			} else d3f_Sab_Bttn_P3.FindBttnState = 0;
		}
		// Reapplied each frame while the 5 seconds run, keeping the tile transparent and without a
		// collider.
		if (d3f_Sab_Bttn_P3.FindBttnState == 1) {
			int lastTransp = 0;
			UnityEngine.Color lastTranspObj = this.nextlookupObject.renderer.material.color;
			float temp00003;
			lastTranspObj.a = temp00003 = lastTransp;
			UnityEngine.Color temp00004;
			this.nextlookupObject.renderer.material.color = temp00004 = lastTranspObj;
			this.nextlookupObject.collider.enabled = false;
			// Pressed at 8.0 s, the tile stays hidden until the first frame at or after 13.0 s;
			// that frame sets 2 and then also runs the next two blocks.
			if (!(UnityEngine.Time.time < (this.timeFindBttnHit + 5))) d3f_Sab_Bttn_P3.FindBttnState = 2;
		}
		// Runs in the same frame state 2 is set; it replays the burst at the tile with the second
		// clip.
		if (((d3f_Sab_Bttn_P3.FindBttnState == 2) && !(UnityEngine.Time.time < (this.timeFindBttnHit + 5)))) {
			UnityEngine.ParticleEmitter particleSystem245 = null;
			particleSystem245 = ((UnityEngine.ParticleEmitter)(UnityEngine.Resources.Load(c0_Pre_Game_Details_GUI.tempthemeSelection + "/Particles/PE9", typeof(UnityEngine.ParticleEmitter))));
			particleSystem245.minSize = (this.nextlookupObject.transform.localScale.x * 0.65F);
			particleSystem245.maxSize = (this.nextlookupObject.transform.localScale.x * 0.65F);
			UnityEngine.Object.Instantiate(particleSystem245, this.nextlookupObject.transform.position, this.nextlookupObject.transform.rotation);
			UnityEngine.GameObject go245 = new UnityEngine.GameObject("Sab2");
			go245.transform.position = new UnityEngine.Vector3(0, 10000, 0);
			UnityEngine.AudioSource audSource245 = ((UnityEngine.AudioSource)(go245.AddComponent(typeof(UnityEngine.AudioSource))));
			audSource245.clip = this.sab2AudioClip;
			audSource245.volume = 0.6F;
			audSource245.loop = false;
			audSource245.Play();
			UnityEngine.Object.Destroy(go245, this.sab2AudioClip.length);
			d3f_Sab_Bttn_P3.FindBttnState = 3;
		}
		// Gives the tile back alpha 1 and its collider and returns to idle in that frame.
		if (((d3f_Sab_Bttn_P3.FindBttnState == 3) && !(UnityEngine.Time.time < (this.timeFindBttnHit + 5)))) {
			int lastTransp = 1;
			UnityEngine.Color lastTranspObj = this.nextlookupObject.renderer.material.color;
			float temp00005;
			lastTranspObj.a = temp00005 = lastTransp;
			UnityEngine.Color temp00006;
			this.nextlookupObject.renderer.material.color = temp00006 = lastTranspObj;
			this.nextlookupObject.collider.enabled = true;
			d3f_Sab_Bttn_P3.FindBttnState = 0;
		}
		// Any state left non-zero after 5 seconds is reset to idle.
		if ((d3f_Sab_Bttn_P3.FindBttnState != 0) && !(UnityEngine.Time.time < (this.timeFindBttnHit + 5))) d3f_Sab_Bttn_P3.FindBttnState = 0;
	}
	public virtual void Main()
	{
	}
}
