/*
 * Runs a level's timed wave schedule: a once-a-second tick advances a play clock, counts down to
 * the next wave, switches a next-wave button on or off and, when the clock reaches a scheduled
 * moment, starts enemy spawn coroutines on a spawn1 component. Awake starts that tick and fills in
 * the first labels; Start fetches the _quest and spawn1 components the tick relies on later. Each
 * normal tick hands the clock to lvl1, which compares it with moments 30 seconds apart, shifted by
 * czasOpoznieniaFal and by the offset przyspieszenieFali. KolejnaFala enlarges that offset so the
 * next wave comes at once, and boss ticks enlarge it so the schedule stands still.
 */
using System;
using UnityEngine;
using System.Collections;

/// <summary>
/// Wave timing depends only on the sum GraczStats.time + przyspieszenieFali. A wave fires on the
/// tick when that sum equals 30·k + czasOpoznieniaFal, for k from 0 to 64. czasDoKolejnejFali
/// drives the countdown label, the button window and the skip bonus. Each wave resets it to 30, but
/// it never starts a wave itself, so a change to the countdown alone does not move the schedule.
/// </summary>
[Serializable]
public class fale1 : MonoBehaviour
{
	/// <summary>
	/// Static, so one value is shared by all fale1 instances. It starts as true.
	/// </summary>
	[NonSerialized]
	public static bool dodawajCzas = true;
	
	public int altualnyLvlGry = 1;

	/// <summary>
	/// PrzejdzDoKolejnegoPoziomu sets this to 1 each time it runs, before it picks a level routine.
	/// A value set from outside therefore lasts only until the next normal tick.
	/// </summary>
	public int aktualnyPoziom;
	/// <summary>
	/// Number of the wave that started most recently. UstawCzasDoKolejnejFali increments it, and
	/// the countdown label shows it plus one as the upcoming wave. With the starting value of 1,
	/// the first label reads wave #2.
	/// </summary>
	public int aktualnyNumerFali = 1;
	public int aktualnaPetlaPoziomu = 1;
	/// <summary>
	/// Each GUIText here has an OBW partner. Every time the main text is set, the same string is
	/// copied to the partner right after, so the two always show the same text.
	/// </summary>
	public GUIText GUI_nextWave;
	public GUIText GUI_nextWaveOBW;
	public GameObject GUI_nextWaveBtnGO;
	/// <summary>
	/// Countdown label. It is rewritten on each normal tick that still has time left, and blanked
	/// on tutorial ticks.
	/// </summary>
	public GUIText GUI_wave;
	public GUIText GUI_waveOBW;
	/// <summary>
	/// Objects whose guiText component shows the play clock. DodajCzas reaches the text through the
	/// legacy guiText shortcut, so both objects need a GUIText attached.
	/// </summary>
	public GameObject GUI_czasGry;
	public GameObject GUI_czasGryOBW;
	/// <summary>
	/// Awake replaces any inspector value with the GUI_nextWaveBtn found on GUI_nextWaveBtnGO. It
	/// is used to switch the next-wave button between the Aktywny call and the Nieaktywny
	/// coroutine.
	/// </summary>
	public GUI_nextWaveBtn GUI_nextWaveBtnScript;
	/// <summary>
	/// Receives the skip bonus computed in KolejnaFala through Podlicz.
	/// </summary>
	public GUI_Punkty GUI_PunktyGO;
	/// <summary>
	/// Seconds by which the wave schedule is shifted. A threshold is N - przyspieszenieFali +
	/// czasOpoznieniaFal, so raising this by one brings every future wave one clock second earlier.
	/// Awake resets it to 0. Each boss tick raises it by one, and KolejnaFala raises it by
	/// countdown - 1.
	/// </summary>
	public int przyspieszenieFali;
	/// <summary>
	/// Seconds shown until the next wave. It feeds the label, the 3-to-25 button window and the
	/// KolejnaFala bonus. Waves fire from the clock comparison in lvl1, not from this value
	/// reaching zero.
	/// </summary>
	int czasDoKolejnejFali = 30;

	public Transform player;
	/// <summary>
	/// Found by tag in Awake, as is player. The camera must carry a kam_info component, because
	/// UstawCzasDoKolejnejFali calls it on every wave.
	/// </summary>
	public Camera kamera;

	/// <summary>
	/// Found through the _questy tag in Start. It is told the new wave number each time a wave
	/// begins.
	/// </summary>
	_quest __quest;
	/// <summary>
	/// The spawn1 component on this same GameObject. Every lvl1 entry starts its Spawn coroutines
	/// on it, so those coroutines belong to that component rather than to this one.
	/// </summary>
	spawn1 spawn1S;
	/// <summary>
	/// Mirrors the button state chosen on each normal tick. It is true only while the countdown is
	/// between 3 and 25 inclusive.
	/// </summary>
	public bool nextWaveBtnActiv;
	/// <summary>
	/// Runs the Lec coroutine that shows the points awarded by KolejnaFala.
	/// </summary>
	public GUI_next_WavePunkty wyswietlPunktyNextWave;

	/// <summary>
	/// Set in the inspector: the delay before the first wave. It is added to every threshold in
	/// lvl1 and seeds the first countdown in Awake. With a value of 10 and no offset, waves fire
	/// when the clock reads 10, 40, 70 and so on.
	/// </summary>
	public int czasOpoznieniaFal;

	/// <summary>
	/// With the component enabled, Start runs after Awake and before the first DodajCzas tick,
	/// which comes one second later. So __quest and spawn1S are set by the time lvl1 and
	/// UstawCzasDoKolejnejFali use them.
	/// </summary>
	public virtual void Start ()
	{
		// GetComponent is called straight on the lookup result, so this throws if no object
		// carries the _questy tag.
		__quest = (_quest)GameObject.FindGameObjectWithTag("_questy").GetComponent(typeof(_quest));
		
		// Looks only on this GameObject. Without a spawn1 here, the first wave's Spawn call fails.
		spawn1S = (spawn1)GetComponent(typeof(spawn1));
	}


	
	/// <summary>
	/// Gets the component ready before any tick, in this order: find the camera and player, clear
	/// the offset, start the clock tick, write the first labels, disable the button, and seed the
	/// countdown from czasOpoznieniaFal.
	/// </summary>
	public virtual void Awake ()
	{
		// Uses the legacy camera shortcut on the object tagged MainCamera. This is the camera that
		// is asked for kam_info on each wave.
		kamera = GameObject.FindWithTag ("MainCamera").camera;
		// Throws during Awake if no object has the Player tag.
		player = GameObject.FindWithTag ("Player").transform;
		
		
		// Clears any offset, so the schedule starts from the unshifted thresholds.
		przyspieszenieFali = 0;
		
		// DodajCzas runs once a second, starting one second from now. Within this class, this
		// repeating call is the only thing that drives the clock, the countdown and the wave
		// spawns.
		InvokeRepeating ("DodajCzas", 1f, 1f);
		
		// The next-wave label starts empty, and nothing in this class writes to it afterwards.
		GUI_nextWave.text = string.Empty;
		GUI_nextWaveOBW.text = GUI_nextWave.text;
		
		// Shows the upcoming wave number and the full first delay. With the default wave number 1
		// and a 10-second delay, it reads "wave #2 in 10s".
		GUI_wave.text = "wave #" + (aktualnyNumerFali + 1) + " in " + czasOpoznieniaFal + "s";
		GUI_waveOBW.text = GUI_wave.text;
		
		// Replaces the inspector reference with the GUI_nextWaveBtn on GUI_nextWaveBtnGO, so that
		// object must carry one.
		GUI_nextWaveBtnScript = (GUI_nextWaveBtn)GUI_nextWaveBtnGO.GetComponent(typeof(GUI_nextWaveBtn));
		// The button starts off. Later ticks re-check it, and a countdown above 25 keeps it off.
		nextWaveBtnActiv = false;
		// The coroutine is started on the button script, so it belongs to that component.
		GUI_nextWaveBtnScript.StartCoroutine(GUI_nextWaveBtnScript.Nieaktywny());
		
		// The countdown starts at the same delay the first lvl1 threshold uses. If the clock
		// starts at 0, the label reaches 0 on exactly the tick the first wave fires.
		czasDoKolejnejFali = czasOpoznieniaFal;
	}


	
	/// <summary>
	/// Called by each lvl1 entry just before that wave's spawns start. It advances the wave
	/// counter, reports it to the quest component, restarts the countdown at ile, adds one to the
	/// global wave tally used for skip bonuses, and signals the camera's kam_info.
	/// </summary>
	public virtual void UstawCzasDoKolejnejFali (int ile)
	{
		// Incremented before the quest call, so the quest component gets the number of the wave
		// now starting: 1 becomes 2 on the first wave.
		aktualnyNumerFali++;
		__quest.wavesNr(aktualnyNumerFali);
		
		czasDoKolejnejFali = ile;
		
		// Global wave tally. KolejnaFala multiplies its bonus by it, so skips made later in the
		// run pay more.
		GraczStats.fale++;
		
		// A zero or negative ile leaves the countdown at 0 instead of going below it. lvl1 passes
		// 30 in every call.
		if (ile <= 0)
			czasDoKolejnejFali = 0;
		
		((kam_info)kamera.GetComponent(typeof(kam_info))).NextWave();
	}

	/// <summary>
	/// The once-a-second tick. It does nothing while the player is dead. During the new-player
	/// tutorial it blanks the clock and wave labels. Otherwise it advances the clock. On boss ticks
	/// it then only grows the offset; on other ticks it runs the countdown, the button check and
	/// the wave check.
	/// </summary>
	public virtual void DodajCzas ()
	{
		// Checked before the clock advances, so time spent dead is not counted and no wave check
		// happens.
		if (!Gracz1Stat.zyje)
			return;
		
		// During the tutorial the clock does not advance either. The labels are cleared on each
		// tick, and the method returns before any wave logic.
		if (!Gracz1Stat.tutorialNowy)
		{
			GraczStats.time++;
			
			// The clock is an integer count of seconds, so the division and remainder split it
			// exactly. For example, 125 gives 2 minutes and 5 seconds, shown as "TIME: 2m 5s".
			float minuty = Mathf.Floor(GraczStats.time / 60);
			float sekundy = Mathf.RoundToInt(GraczStats.time % 60);
			
			GUI_czasGry.guiText.text = "TIME: " + minuty + "m " + sekundy + "s";
			GUI_czasGryOBW.guiText.text = GUI_czasGry.guiText.text;
		} else
		{
			// Clears both clock labels and the wave label on every tutorial tick, so any text
			// written before the tutorial disappears.
			GUI_czasGry.guiText.text = string.Empty;
			GUI_czasGryOBW.guiText.text = GUI_czasGry.guiText.text;
			GUI_wave.text = string.Empty;
			GUI_waveOBW.text = GUI_wave.text;
			return;
		}
		
		// On a boss tick both the clock and the offset go up by one, so their sum, which lvl1
		// compares, stays put. The countdown, button and wave check are skipped. The schedule
		// picks up where it stopped once bos is no longer 1. Example: with clock 100 and offset 0,
		// after 20 boss ticks the clock is 120 and the offset 20, still a sum of 100.
		if (Gracz1Stat.bos == 1)
			przyspieszenieFali++;
		else
		{
			// Stops at 0 rather than going negative. If a wave fires on this tick, lvl1 resets it
			// to 30.
			if (czasDoKolejnejFali > 0)
			{
				czasDoKolejnejFali = (czasDoKolejnejFali - 1);
				// The label is written before the wave check. So on the tick a wave fires it reads
				// 0s, and the 30-second reset first shows as 29s on the next tick, along with the
				// new wave number.
				GUI_wave.text = "wave #" + (aktualnyNumerFali + 1) + " in " + czasDoKolejnejFali + "s";
				GUI_waveOBW.text = GUI_wave.text;
			}
			
			// The button is on only while 3 to 25 seconds remain. A countdown of 26 to 30 just
			// after a wave, or of 0 to 2 just before one, keeps it off. While it is off, each such
			// tick starts a new Nieaktywny coroutine.
			if (czasDoKolejnejFali > 25 || czasDoKolejnejFali < 3)
			{
				GUI_nextWaveBtnScript.StartCoroutine(GUI_nextWaveBtnScript.Nieaktywny());
				nextWaveBtnActiv = false;
			} else
			{
				// Aktywny is a plain method call, unlike the coroutine used to turn the button
				// off.
				GUI_nextWaveBtnScript.Aktywny();
				nextWaveBtnActiv = true;
			}
			
			// Runs after the countdown update, so the wave check sees this tick's clock value.
			PrzejdzDoKolejnegoPoziomu();
		}
	}

	/// <summary>
	/// Picks the level routine for this tick and starts it with the current clock value.
	/// </summary>
	public virtual void PrzejdzDoKolejnegoPoziomu ()
	{
		// The field is set to 1 just before the switch, so this call goes to lvl1 each time.
		aktualnyPoziom = 1;
		switch (aktualnyPoziom)
		{
		case 0:
			break;
		case 1:
			// A new lvl1 coroutine starts on every normal tick. StartCoroutine runs the iterator
			// up to its first yield, so the threshold comparison happens right away, inside this
			// call. The coroutine ends at once unless a threshold matches.
			StartCoroutine(lvl1(GraczStats.time));
			break;
		case 2:
			lvl2(aktualnyPoziom);
			break;
		case 3:
			lvl3(aktualnyPoziom);
			break;
		case 4:
			lvl4(aktualnyPoziom);
			break;
		}
	}

	/// <summary>
	/// Brings the next wave forward to the coming tick and awards a bonus for the seconds skipped.
	/// Adding countdown - 1 to the offset makes clock + offset land on the next threshold one tick
	/// later; the -1 covers the clock's own increment on that tick. Example: countdown 20 and
	/// offset 0 just after tick t. The offset becomes 19, and on tick t+1 the sum is t+20, the
	/// moment the wave was due.
	/// </summary>
	public virtual void KolejnaFala ()
	{
		//zalezne od czasu do kolejnej fali
		przyspieszenieFali = przyspieszenieFali + (czasDoKolejnejFali - 1);
		// The bonus is countdown × GraczStats.fale × 100. For example, 20 seconds left after 4
		// waves gives 8000, and 0 seconds left gives 0. With 1 second left the offset is
		// unchanged, but 100 × fale is still paid.
		GUI_PunktyGO.Podlicz((czasDoKolejnejFali * GraczStats.fale) * 100);
		// Lec runs on wyswietlPunktyNextWave and gets the same amount that was passed to Podlicz.
		wyswietlPunktyNextWave.StartCoroutine(wyswietlPunktyNextWave.Lec((czasDoKolejnejFali * GraczStats.fale) * 100));
	}

	/// <summary>
	/// Wave table for this level. czas is the clock value on the tick that started the coroutine.
	/// Entry k fires when czas equals 30·k - przyspieszenieFali + czasOpoznieniaFal, for k from 0
	/// to 64. The entries are chained else-ifs, so at most one fires per call. Each entry first
	/// calls UstawCzasDoKolejnejFali(30) and then starts its Spawn coroutines on spawn1S. Apart
	/// from the second entry, those coroutines all run side by side.
	/// </summary>
	public virtual IEnumerator lvl1 (int czas)
	{
		// First wave. With offset 0 it fires when the clock equals czasOpoznieniaFal, the same
		// tick the first countdown reaches 0.
		if (czas == -przyspieszenieFali + czasOpoznieniaFal)
		{
			// Resets the countdown to 30 before spawning, which matches the 30-second gap to the
			// next entry. It also counts this as a new wave for the quest and the bonus
			// multiplier.
			UstawCzasDoKolejnejFali(30);
			
			// Started without waiting, so lvl1 ends right after this line.
			spawn1S.StartCoroutine(spawn1S.Spawn("tick1", 7, 5f, 1.1f));
		} else
		{
			// Fires 30 seconds after the first entry. This is the only entry that waits inside
			// lvl1.
			if (czas == 30 - przyspieszenieFali + czasOpoznieniaFal)
			{
				// The reset and the wave count happen before the yield, so they take effect on
				// this tick even though the second spawn waits.
				UstawCzasDoKolejnejFali(30);
				
				// yield return on the started coroutine suspends lvl1 until that Spawn run
				// finishes, so melee1 starts only after all the tick1 spawning is done. Ticks keep
				// arriving meanwhile, and each starts its own lvl1 coroutine independently.
				yield return spawn1S.StartCoroutine(spawn1S.Spawn("tick1", 4, 2f, 1.1f));
				
				//trwa czas spawnowania !!! 
				
				spawn1S.StartCoroutine(spawn1S.Spawn("melee1", 3, 7f, 6.1f));
				
				
			} else
			{
				// Entry at 60 + delay. Both Spawn calls use summoner1 and start together,
				// differing only in their second and third arguments.
				if (czas == 60 - przyspieszenieFali + czasOpoznieniaFal)
				{
					UstawCzasDoKolejnejFali(30);
					
					spawn1S.StartCoroutine(spawn1S.Spawn("summoner1", 3, 8f, 1.1f));
					
					spawn1S.StartCoroutine(spawn1S.Spawn("summoner1", 25, 20f, 1.1f));
				} else
				{
					// Entry at 90 + delay. Two different types start at the same time.
					if (czas == 90 - przyspieszenieFali + czasOpoznieniaFal)
					{
						UstawCzasDoKolejnejFali(30);
						
						spawn1S.StartCoroutine(spawn1S.Spawn("tick1", 5, 4f, 1.1f));
						spawn1S.StartCoroutine(spawn1S.Spawn("spectator1", 2, 8f, 1.1f));
					} else
					{
						// Entry at 120 + delay. tick1 is started twice here with different
						// arguments, and both coroutines run at once with the scorpion1 one.
						if (czas == 120 - przyspieszenieFali + czasOpoznieniaFal)
						{
							UstawCzasDoKolejnejFali(30);
							
							spawn1S.StartCoroutine(spawn1S.Spawn("tick1", 5, 5f, 1.1f));
							spawn1S.StartCoroutine(spawn1S.Spawn("scorpion1", 3, 6f, 1.1f));
							spawn1S.StartCoroutine(spawn1S.Spawn("tick1", 600, 6f, 1.1f));
						} else
						{
							// Entry at 150 + delay. From here through the 780 entry, each entry
							// starts between five and eight Spawn coroutines at once.
							if (czas == 150 - przyspieszenieFali + czasOpoznieniaFal)
							{
								UstawCzasDoKolejnejFali(30);
								
								spawn1S.StartCoroutine(spawn1S.Spawn("melee1", 5, 5f, 6.1f));
								spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 1, 4f, 1.1f));
								spawn1S.StartCoroutine(spawn1S.Spawn("ranged1", 2, 15f, 2.2f));
								spawn1S.StartCoroutine(spawn1S.Spawn("summoners1", 2, 7f, 2.2f));
								spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo1", 1, 7f, 6.3f));
							} else
							{
								// Entry at 180 + delay. Same mix as the 150 entry, except that
								// melee2 replaces melee1.
								if (czas == 180 - przyspieszenieFali + czasOpoznieniaFal)
								{
									UstawCzasDoKolejnejFali(30);
									
									spawn1S.StartCoroutine(spawn1S.Spawn("melee2", 2, 8f, 6.1f));
									spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 1, 10f, 1.1f));
									spawn1S.StartCoroutine(spawn1S.Spawn("ranged1", 3, 10f, 2.2f));
									spawn1S.StartCoroutine(spawn1S.Spawn("summoners1", 2, 15f, 2.2f));
									spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo1", 1, 8f, 6.3f));
								} else
								{
									// Entry at 210 + delay. summoners1 and summoners2 both appear,
									// each started once.
									if (czas == 210 - przyspieszenieFali + czasOpoznieniaFal)
									{
										UstawCzasDoKolejnejFali(30);
										
										spawn1S.StartCoroutine(spawn1S.Spawn("melee2", 2, 12f, 6.1f));
										spawn1S.StartCoroutine(spawn1S.Spawn("ranged1", 2, 10f, 2.2f));
										spawn1S.StartCoroutine(spawn1S.Spawn("summoners1", 1, 7f, 2.2f));
										spawn1S.StartCoroutine(spawn1S.Spawn("summoners2", 1, 7f, 2.2f));
										spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo1", 3, 15f, 6.3f));
									} else
									{
										// Entry at 240 + delay, the first with seven spawns.
										// melee1 and melee2 are both started.
										if (czas == 240 - przyspieszenieFali + czasOpoznieniaFal)
										{
											UstawCzasDoKolejnejFali(30);
											
											spawn1S.StartCoroutine(spawn1S.Spawn("melee1", 1, 10f, 6.1f));
											spawn1S.StartCoroutine(spawn1S.Spawn("melee2", 3, 8f, 6.1f));
											spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 1, 3f, 1.1f));
											spawn1S.StartCoroutine(spawn1S.Spawn("ranged1", 2, 2f, 2.2f));
											spawn1S.StartCoroutine(spawn1S.Spawn("summoners1", 1, 2f, 2.2f));
											spawn1S.StartCoroutine(spawn1S.Spawn("summoners2", 1, 7f, 2.2f));
											spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo1", 3, 15f, 6.3f));
										} else
										{
											// Entry at 270 + delay. wiertlo1 is started twice with
											// different arguments, which gives two independent
											// coroutines.
											if (czas == 270 - przyspieszenieFali + czasOpoznieniaFal)
											{
												UstawCzasDoKolejnejFali(30);
												
												spawn1S.StartCoroutine(spawn1S.Spawn("melee2", 5, 6f, 6.1f));
												spawn1S.StartCoroutine(spawn1S.Spawn("ranged1", 1, 2f, 2.2f));
												spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz1", 1, 12f, 2.2f));
												spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo1", 1, 2f, 6.3f));
												spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo1", 2, 15f, 6.3f));
											} else
											{
												// Entry at 300 + delay. With przyspieszenieFali at
												// 19 after one skip and a 10-second delay, this
												// fires when the clock reads 291.
												if (czas == 300 - przyspieszenieFali + czasOpoznieniaFal)
												{
													UstawCzasDoKolejnejFali(30);
													
													spawn1S.StartCoroutine(spawn1S.Spawn("melee2", 4, 7f, 6.2f));
													spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 2, 10f, 1.1f));
													spawn1S.StartCoroutine(spawn1S.Spawn("ranged2", 2, 12f, 2.2f));
													spawn1S.StartCoroutine(spawn1S.Spawn("summoners2", 2, 2f, 2.2f));
													spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz1", 1, 2f, 2.2f));
													spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo1", 2, 15f, 6.3f));
												} else
												{
													// Entry at 330 + delay. wiertlo2 first appears here,
													// with 2.2f as its last argument, where wiertlo1
													// uses 6.3f.
													if (czas == 330 - przyspieszenieFali + czasOpoznieniaFal)
													{
														UstawCzasDoKolejnejFali(30);
														
														spawn1S.StartCoroutine(spawn1S.Spawn("melee2", 4, 8f, 6.2f));
														spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 1, 3f, 1.1f));
														spawn1S.StartCoroutine(spawn1S.Spawn("ranged2", 3, 7f, 2.2f));
														spawn1S.StartCoroutine(spawn1S.Spawn("summoners2", 3, 7f, 2.2f));
														spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz1", 1, 2f, 2.2f));
														spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo1", 1, 10f, 6.3f));
														spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo2", 1, 7f, 2.2f));
													} else
													{
														// Entry at 360 + delay. Eight spawns, including the
														// first melee3.
														if (czas == 360 - przyspieszenieFali + czasOpoznieniaFal)
														{
															UstawCzasDoKolejnejFali(30);
															
															spawn1S.StartCoroutine(spawn1S.Spawn("melee2", 4, 7f, 6.2f));
															spawn1S.StartCoroutine(spawn1S.Spawn("melee3", 1, 2f, 6.2f));
															spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 2, 12f, 1.1f));
															spawn1S.StartCoroutine(spawn1S.Spawn("ranged2", 2, 12f, 2.2f));
															spawn1S.StartCoroutine(spawn1S.Spawn("summoners2", 1, 4f, 2.2f));
															spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz1", 1, 2f, 2.2f));
															spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo1", 1, 10f, 6.3f));
															spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo2", 2, 10f, 2.2f));
														} else
														{
															// Entry at 390 + delay. No melee type is started in
															// this entry.
															if (czas == 390 - przyspieszenieFali + czasOpoznieniaFal)
															{
																UstawCzasDoKolejnejFali(30);
																
																spawn1S.StartCoroutine(spawn1S.Spawn("ranged2", 2, 15f, 2.2f));
																spawn1S.StartCoroutine(spawn1S.Spawn("ranged3", 3, 12f, 2.2f));
																spawn1S.StartCoroutine(spawn1S.Spawn("summoners2", 3, 7f, 2.2f));
																spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz1", 3, 12f, 2.2f));
																// wiertlo2 gets 6.3f here as its last argument,
																// against 2.2f in the entries at 330, 360, 420 and
																// 450.
																spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo2", 4, 7f, 6.3f));
															} else
															{
																// Entry at 420 + delay. Six types start together.
																if (czas == 420 - przyspieszenieFali + czasOpoznieniaFal)
																{
																	UstawCzasDoKolejnejFali(30);
																	
																	spawn1S.StartCoroutine(spawn1S.Spawn("melee3", 2, 8f, 6.2f));
																	spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 2, 10f, 1.1f));
																	spawn1S.StartCoroutine(spawn1S.Spawn("ranged3", 4, 5f, 2.2f));
																	spawn1S.StartCoroutine(spawn1S.Spawn("summoners2", 4, 4f, 2.2f));
																	spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz1", 2, 12f, 2.2f));
																	spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo2", 1, 7f, 2.2f));
																} else
																{
																	// Entry at 450 + delay. spowalniacz1 first appears
																	// here.
																	if (czas == 450 - przyspieszenieFali + czasOpoznieniaFal)
																	{
																		UstawCzasDoKolejnejFali(30);
																		
																		spawn1S.StartCoroutine(spawn1S.Spawn("melee3", 4, 6f, 6.2f));
																		spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 1, 10f, 1.1f));
																		spawn1S.StartCoroutine(spawn1S.Spawn("ranged3", 1, 5f, 2.2f));
																		spawn1S.StartCoroutine(spawn1S.Spawn("summoners2", 3, 7f, 2.2f));
																		spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz1", 3, 10f, 2.2f));
																		spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz1", 2, 15f, 2.2f));
																		spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo2", 1, 7f, 2.2f));
																	} else
																	{
																		// Entry at 480 + delay. melee3 gets 6.1f here as its
																		// last argument, where the 360 to 450 entries gave
																		// it 6.2f.
																		if (czas == 480 - przyspieszenieFali + czasOpoznieniaFal)
																		{
																			UstawCzasDoKolejnejFali(30);
																			
																			spawn1S.StartCoroutine(spawn1S.Spawn("melee3", 5, 3f, 6.1f));
																			spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 2, 8f, 1.1f));
																			spawn1S.StartCoroutine(spawn1S.Spawn("ranged3", 2, 2f, 2.2f));
																			spawn1S.StartCoroutine(spawn1S.Spawn("summoners2", 4, 7f, 2.2f));
																			spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz1", 1, 2f, 2.2f));
																			spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo2", 2, 8f, 6.3f));
																		} else
																		{
																			// Entry at 510 + delay. ranged4 first appears,
																			// alongside ranged3.
																			if (czas == 510 - przyspieszenieFali + czasOpoznieniaFal)
																			{
																				UstawCzasDoKolejnejFali(30);
																				
																				spawn1S.StartCoroutine(spawn1S.Spawn("ranged3", 4, 6f, 2.2f));
																				spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 2, 7f, 2.2f));
																				spawn1S.StartCoroutine(spawn1S.Spawn("summoners2", 5, 4f, 2.2f));
																				spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz1", 1, 6f, 2.2f));
																				spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo2", 4, 6f, 6.3f));
																			} else
																			{
																				// Entry at 540 + delay. Eight spawns, with melee4
																				// and summoners3 appearing for the first time.
																				if (czas == 540 - przyspieszenieFali + czasOpoznieniaFal)
																				{
																					UstawCzasDoKolejnejFali(30);
																					
																					spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 3, 9f, 6.1f));
																					spawn1S.StartCoroutine(spawn1S.Spawn("melee3", 1, 7f, 6.1f));
																					spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 1, 3f, 1.1f));
																					spawn1S.StartCoroutine(spawn1S.Spawn("ranged3", 2, 6f, 2.2f));
																					spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 1, 6f, 2.2f));
																					spawn1S.StartCoroutine(spawn1S.Spawn("summoners3", 2, 7f, 2.2f));
																					spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz1", 3, 7f, 2.2f));
																					spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz1", 3, 7f, 2.2f));
																				} else
																				{
																					// Entry at 570 + delay. wiertlo2 and wiertlo3 are
																					// both started, along with summoners3 and
																					// summoners4.
																					if (czas == 570 - przyspieszenieFali + czasOpoznieniaFal)
																					{
																						UstawCzasDoKolejnejFali(30);
																						
																						spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 3, 3f, 6.1f));
																						spawn1S.StartCoroutine(spawn1S.Spawn("summoners3", 3, 7f, 2.2f));
																						spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 2, 4f, 2.2f));
																						spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz1", 2, 12f, 2.2f));
																						spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz1", 2, 15f, 2.2f));
																						spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo2", 3, 7f, 6.3f));
																						spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 2, 9f, 6.3f));
																					} else
																					{
																						// Entry at 600 + delay. odpychacz1 and odpychacz2
																						// are both started.
																						if (czas == 600 - przyspieszenieFali + czasOpoznieniaFal)
																						{
																							UstawCzasDoKolejnejFali(30);
																							
																							spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 2, 10f, 1.1f));
																							spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 5, 8f, 2.2f));
																							spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 16f, 2.2f));
																							spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz1", 2, 12f, 2.2f));
																							spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz1", 2, 15f, 2.2f));
																							spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 1, 15f, 2.2f));
																							// The third argument is written as the int literal
																							// 3, where the other calls use float literals.
																							spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 3, 3, 6.3f));
																						} else
																						{
																							// Entry at 630 + delay.
																							if (czas == 630 - przyspieszenieFali + czasOpoznieniaFal)
																							{
																								UstawCzasDoKolejnejFali(30);
																								
																								spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 4, 10f, 6.1f));
																								spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 1, 8f, 1.1f));
																								spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 3, 8f, 2.2f));
																								spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 4, 8f, 2.2f));
																								spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 1, 2f, 2.2f));
																								spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz1", 3, 15f, 2.2f));
																								spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 2, 15f, 6.3f));
																							} else
																							{
																								// Entry at 660 + delay. spowalniacz1 and
																								// spowalniacz2 are both started.
																								if (czas == 660 - przyspieszenieFali + czasOpoznieniaFal)
																								{
																									UstawCzasDoKolejnejFali(30);
																									
																									spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 5, 6f, 6.1f));
																									spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 1, 8f, 1.1f));
																									spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 3, 6f, 2.2f));
																									spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 4, 7f, 2.2f));
																									spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 2, 7f, 2.2f));
																									spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz1", 2, 15f, 2.2f));
																									spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 1, 2f, 2.2f));
																									spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 1, 4f, 6.3f));
																								} else
																								{
																									// Entry at 690 + delay. Besides its melee4 group, it
																									// starts melee2 again, with 60 as the second
																									// argument.
																									if (czas == 690 - przyspieszenieFali + czasOpoznieniaFal)
																									{
																										UstawCzasDoKolejnejFali(30);
																										
																										spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 7, 4f, 6.1f));
																										spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 1, 8f, 1.1f));
																										spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 3, 7f, 2.2f));
																										spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																										spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 2, 2f, 2.2f));
																										spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 1, 2f, 2.2f));
																										spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 3, 7f, 6.3f));
																										spawn1S.StartCoroutine(spawn1S.Spawn("melee2", 60, 5f, 6.1f));
																									} else
																									{
																										// Entry at 720 + delay.
																										if (czas == 720 - przyspieszenieFali + czasOpoznieniaFal)
																										{
																											UstawCzasDoKolejnejFali(30);
																											
																											spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 6, 5f, 6.1f));
																											spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 2, 15f, 1.1f));
																											spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 3, 10f, 2.2f));
																											spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 2, 15f, 2.2f));
																											spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 7f, 2.2f));
																											spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 3, 12f, 2.2f));
																											spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 2, 9f, 6.3f));
																										} else
																										{
																											// Entry at 750 + delay. Six spawns, with no
																											// spowalniacz type.
																											if (czas == 750 - przyspieszenieFali + czasOpoznieniaFal)
																											{
																												UstawCzasDoKolejnejFali(30);
																												
																												spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 6, 7f, 6.1f));
																												spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 1, 8f, 1.1f));
																												spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 6, 5f, 2.2f));
																												spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 4, 4f, 2.2f));
																												spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 1, 2f, 2.2f));
																												spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 3, 17f, 6.3f));
																											} else
																											{
																												// Entry at 780 + delay. The entries at 840, 870,
																												// 900, 930, 960 and 990 repeat this argument list
																												// exactly, so a change meant for all of them has to
																												// be made in each one.
																												if (czas == 780 - przyspieszenieFali + czasOpoznieniaFal)
																												{
																													UstawCzasDoKolejnejFali(30);
																													
																													spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 6, 6f, 6.1f));
																													spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 3, 10f, 1.1f));
																													spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 3, 10f, 2.2f));
																													spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 8f, 2.2f));
																													spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 7f, 2.2f));
																													spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 3, 12f, 2.2f));
																													spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 2, 4f, 6.3f));
																												} else
																												{
																													// Entry at 810 + delay, the only entry with four
																													// spawns. wiertlo3 again gets the int literal 3 as
																													// its third argument.
																													if (czas == 810 - przyspieszenieFali + czasOpoznieniaFal)
																													{
																														UstawCzasDoKolejnejFali(30);
																														
																														spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 12f, 2.2f));
																														spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 5, 6f, 2.2f));
																														spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 4, 12f, 2.2f));
																														spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 10, 3, 6.3f));
																													} else
																													{
																														// Entry at 840 + delay. Same arguments as the 780
																														// entry.
																														if (czas == 840 - przyspieszenieFali + czasOpoznieniaFal)
																														{
																															UstawCzasDoKolejnejFali(30);
																															
																															spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 6, 6f, 6.1f));
																															spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 3, 10f, 1.1f));
																															spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 3, 10f, 2.2f));
																															spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 8f, 2.2f));
																															spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 7f, 2.2f));
																															spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 3, 12f, 2.2f));
																															spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 2, 4f, 6.3f));
																														} else
																														{
																															if (czas == 870 - przyspieszenieFali + czasOpoznieniaFal)
																															{
																																UstawCzasDoKolejnejFali(30);
																																
																																spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 6, 6f, 6.1f));
																																spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 3, 10f, 1.1f));
																																spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 3, 10f, 2.2f));
																																spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 8f, 2.2f));
																																spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 7f, 2.2f));
																																spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 3, 12f, 2.2f));
																																spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 2, 4f, 6.3f));
																															} else
																															{
																																// Entry at 900 + delay. Same arguments as the 780
																																// entry.
																																if (czas == 900 - przyspieszenieFali + czasOpoznieniaFal)
																																{
																																	UstawCzasDoKolejnejFali(30);
																																	
																																	spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 6, 6f, 6.1f));
																																	spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 3, 10f, 1.1f));
																																	spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 3, 10f, 2.2f));
																																	spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 8f, 2.2f));
																																	spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 7f, 2.2f));
																																	spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 3, 12f, 2.2f));
																																	spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 2, 4f, 6.3f));
																																} else
																																{
																																	if (czas == 930 - przyspieszenieFali + czasOpoznieniaFal)
																																	{
																																		UstawCzasDoKolejnejFali(30);
																																		
																																		spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 6, 6f, 6.1f));
																																		spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 3, 10f, 1.1f));
																																		spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 3, 10f, 2.2f));
																																		spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 8f, 2.2f));
																																		spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 7f, 2.2f));
																																		spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 3, 12f, 2.2f));
																																		spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 2, 4f, 6.3f));
																																	} else
																																	{
																																		if (czas == 960 - przyspieszenieFali + czasOpoznieniaFal)
																																		{
																																			UstawCzasDoKolejnejFali(30);
																																			
																																			spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 6, 6f, 6.1f));
																																			spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 3, 10f, 1.1f));
																																			spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 3, 10f, 2.2f));
																																			spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 8f, 2.2f));
																																			spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 7f, 2.2f));
																																			spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 3, 12f, 2.2f));
																																			spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 2, 4f, 6.3f));
																																		} else
																																		{
																																			// Entry at 990 + delay, the last repeat of the 780
																																			// list.
																																			if (czas == 990 - przyspieszenieFali + czasOpoznieniaFal)
																																			{
																																				UstawCzasDoKolejnejFali(30);
																																				
																																				spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 6, 6f, 6.1f));
																																				spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 3, 10f, 1.1f));
																																				spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 3, 10f, 2.2f));
																																				spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 8f, 2.2f));
																																				spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 7f, 2.2f));
																																				spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 3, 12f, 2.2f));
																																				spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 2, 4f, 6.3f));
																																			} else
																																			{
																																				// Entry at 1020 + delay. From here on, the lists
																																				// change only in small steps, mostly in the second
																																				// arguments.
																																				if (czas == 1020 - przyspieszenieFali + czasOpoznieniaFal)
																																				{
																																					UstawCzasDoKolejnejFali(30);
																																					
																																					spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 3, 4f, 6.1f));
																																					spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 2, 8f, 1.1f));
																																					spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 3, 6f, 2.2f));
																																					spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 1, 4f, 2.2f));
																																					spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 2, 2f, 2.2f));
																																					spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 1, 2f, 2.2f));
																																					spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 1, 4f, 6.3f));
																																				} else
																																				{
																																					// Entry at 1050 + delay. melee4's second argument
																																					// goes from 3 to 4. The 1080 entry repeats this
																																					// list.
																																					if (czas == 1050 - przyspieszenieFali + czasOpoznieniaFal)
																																					{
																																						UstawCzasDoKolejnejFali(30);
																																						
																																						spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 4, 4f, 6.1f));
																																						spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 2, 8f, 1.1f));
																																						spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 3, 6f, 2.2f));
																																						spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 1, 4f, 2.2f));
																																						spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 2, 2f, 2.2f));
																																						spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 1, 2f, 2.2f));
																																						spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 1, 4f, 6.3f));
																																					} else
																																					{
																																						if (czas == 1080 - przyspieszenieFali + czasOpoznieniaFal)
																																						{
																																							UstawCzasDoKolejnejFali(30);
																																							
																																							spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 4, 4f, 6.1f));
																																							spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 2, 8f, 1.1f));
																																							spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 3, 6f, 2.2f));
																																							spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 1, 4f, 2.2f));
																																							spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 2, 2f, 2.2f));
																																							spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 1, 2f, 2.2f));
																																							spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 1, 4f, 6.3f));
																																						} else
																																						{
																																							// Entry at 1110 + delay. As 1050, but wiertlo3 gets
																																							// 2.
																																							if (czas == 1110 - przyspieszenieFali + czasOpoznieniaFal)
																																							{
																																								UstawCzasDoKolejnejFali(30);
																																								
																																								spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 4, 4f, 6.1f));
																																								spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 2, 8f, 1.1f));
																																								spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 3, 6f, 2.2f));
																																								spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 1, 4f, 2.2f));
																																								spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 2, 2f, 2.2f));
																																								spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 1, 2f, 2.2f));
																																								spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 2, 4f, 6.3f));
																																							} else
																																							{
																																								// Entry at 1140 + delay. wiertlo3 goes up to 3.
																																								if (czas == 1140 - przyspieszenieFali + czasOpoznieniaFal)
																																								{
																																									UstawCzasDoKolejnejFali(30);
																																									
																																									spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 4, 4f, 6.1f));
																																									spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 2, 8f, 1.1f));
																																									spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 3, 6f, 2.2f));
																																									spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 1, 4f, 2.2f));
																																									spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 2, 2f, 2.2f));
																																									spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 1, 2f, 2.2f));
																																									spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 3, 4f, 6.3f));
																																								} else
																																								{
																																									// Entry at 1170 + delay. summoners4 goes up to 2.
																																									if (czas == 1170 - przyspieszenieFali + czasOpoznieniaFal)
																																									{
																																										UstawCzasDoKolejnejFali(30);
																																										
																																										spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 4, 4f, 6.1f));
																																										spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 2, 8f, 1.1f));
																																										spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 3, 6f, 2.2f));
																																										spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 2, 4f, 2.2f));
																																										spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 2, 2f, 2.2f));
																																										spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 1, 2f, 2.2f));
																																										spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 3, 4f, 6.3f));
																																									} else
																																									{
																																										// Entry at 1200 + delay. summoners4 goes up to 3.
																																										// The 1230 entry repeats this list.
																																										if (czas == 1200 - przyspieszenieFali + czasOpoznieniaFal)
																																										{
																																											UstawCzasDoKolejnejFali(30);
																																											
																																											spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 4, 4f, 6.1f));
																																											spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 2, 8f, 1.1f));
																																											spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 3, 6f, 2.2f));
																																											spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																											spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 2, 2f, 2.2f));
																																											spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 1, 2f, 2.2f));
																																											spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 3, 4f, 6.3f));
																																										} else
																																										{
																																											if (czas == 1230 - przyspieszenieFali + czasOpoznieniaFal)
																																											{
																																												UstawCzasDoKolejnejFali(30);
																																												
																																												spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 4, 4f, 6.1f));
																																												spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 2, 8f, 1.1f));
																																												spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 3, 6f, 2.2f));
																																												spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																												spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 2, 2f, 2.2f));
																																												spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 1, 2f, 2.2f));
																																												spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 3, 4f, 6.3f));
																																											} else
																																											{
																																												// Entry at 1260 + delay. steambird1 goes up to 3 and
																																												// ranged4 to 4.
																																												if (czas == 1260 - przyspieszenieFali + czasOpoznieniaFal)
																																												{
																																													UstawCzasDoKolejnejFali(30);
																																													
																																													spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 4, 4f, 6.1f));
																																													spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 3, 8f, 1.1f));
																																													spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																													spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																													spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 2, 2f, 2.2f));
																																													spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 1, 2f, 2.2f));
																																													spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 3, 4f, 6.3f));
																																												} else
																																												{
																																													// Entry at 1290 + delay. melee4 goes up to 5.
																																													if (czas == 1290 - przyspieszenieFali + czasOpoznieniaFal)
																																													{
																																														UstawCzasDoKolejnejFali(30);
																																														
																																														spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 5, 4f, 6.1f));
																																														spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 3, 8f, 1.1f));
																																														spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																														spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																														spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 2, 2f, 2.2f));
																																														spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 1, 2f, 2.2f));
																																														spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 3, 4f, 6.3f));
																																													} else
																																													{
																																														// Entry at 1320 + delay. odpychacz2 goes up to 3.
																																														if (czas == 1320 - przyspieszenieFali + czasOpoznieniaFal)
																																														{
																																															UstawCzasDoKolejnejFali(30);
																																															
																																															spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 5, 4f, 6.1f));
																																															spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 3, 8f, 1.1f));
																																															spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																															spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																															spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																															spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 1, 2f, 2.2f));
																																															spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 3, 4f, 6.3f));
																																														} else
																																														{
																																															// Entry at 1350 + delay. spowalniacz2 goes up to 2
																																															// and wiertlo3 to 4.
																																															if (czas == 1350 - przyspieszenieFali + czasOpoznieniaFal)
																																															{
																																																UstawCzasDoKolejnejFali(30);
																																																
																																																spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 5, 4f, 6.1f));
																																																spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 3, 8f, 1.1f));
																																																spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																																spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																																spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																																spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 2, 2f, 2.2f));
																																																spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 4, 4f, 6.3f));
																																															} else
																																															{
																																																// Entry at 1380 + delay. melee4 goes up to 6 and
																																																// wiertlo3 to 5. The 1410 and 1440 entries repeat
																																																// this list.
																																																if (czas == 1380 - przyspieszenieFali + czasOpoznieniaFal)
																																																{
																																																	UstawCzasDoKolejnejFali(30);
																																																	
																																																	spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 6, 4f, 6.1f));
																																																	spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 3, 8f, 1.1f));
																																																	spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																																	spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																																	spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																																	spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 2, 2f, 2.2f));
																																																	spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 5, 4f, 6.3f));
																																																} else
																																																{
																																																	if (czas == 1410 - przyspieszenieFali + czasOpoznieniaFal)
																																																	{
																																																		UstawCzasDoKolejnejFali(30);
																																																		
																																																		spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 6, 4f, 6.1f));
																																																		spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 3, 8f, 1.1f));
																																																		spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																																		spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																																		spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																																		spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 2, 2f, 2.2f));
																																																		spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 5, 4f, 6.3f));
																																																	} else
																																																	{
																																																		if (czas == 1440 - przyspieszenieFali + czasOpoznieniaFal)
																																																		{
																																																			UstawCzasDoKolejnejFali(30);
																																																			
																																																			spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 6, 4f, 6.1f));
																																																			spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 3, 8f, 1.1f));
																																																			spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																																			spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																																			spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																																			spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 2, 2f, 2.2f));
																																																			spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 5, 4f, 6.3f));
																																																		} else
																																																		{
																																																			// Entry at 1470 + delay. melee4 goes up to 7,
																																																			// steambird1 to 4 with a third argument of 6f, and
																																																			// wiertlo3 to 6. Every later entry through 1920
																																																			// repeats this list unchanged.
																																																			if (czas == 1470 - przyspieszenieFali + czasOpoznieniaFal)
																																																			{
																																																				UstawCzasDoKolejnejFali(30);
																																																				
																																																				spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 7, 4f, 6.1f));
																																																				spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 4, 6f, 1.1f));
																																																				spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																																				spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																																				spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																																				spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 2, 2f, 2.2f));
																																																				spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 6, 4f, 6.3f));
																																																			} else
																																																			{
																																																				if (czas == 1500 - przyspieszenieFali + czasOpoznieniaFal)
																																																				{
																																																					UstawCzasDoKolejnejFali(30);
																																																					
																																																					spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 7, 4f, 6.1f));
																																																					spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 4, 6f, 1.1f));
																																																					spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																																					spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																																					spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																																					spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 2, 2f, 2.2f));
																																																					spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 6, 4f, 6.3f));
																																																				} else
																																																				{
																																																					if (czas == 1530 - przyspieszenieFali + czasOpoznieniaFal)
																																																					{
																																																						UstawCzasDoKolejnejFali(30);
																																																						
																																																						spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 7, 4f, 6.1f));
																																																						spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 4, 6f, 1.1f));
																																																						spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																																						spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																																						spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																																						spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 2, 2f, 2.2f));
																																																						spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 6, 4f, 6.3f));
																																																					} else
																																																					{
																																																						if (czas == 1560 - przyspieszenieFali + czasOpoznieniaFal)
																																																						{
																																																							UstawCzasDoKolejnejFali(30);
																																																							
																																																							spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 7, 4f, 6.1f));
																																																							spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 4, 6f, 1.1f));
																																																							spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																																							spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																																							spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																																							spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 2, 2f, 2.2f));
																																																							spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 6, 4f, 6.3f));
																																																						} else
																																																						{
																																																							if (czas == 1590 - przyspieszenieFali + czasOpoznieniaFal)
																																																							{
																																																								UstawCzasDoKolejnejFali(30);
																																																								
																																																								spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 7, 4f, 6.1f));
																																																								spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 4, 6f, 1.1f));
																																																								spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																																								spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																																								spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																																								spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 2, 2f, 2.2f));
																																																								spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 6, 4f, 6.3f));
																																																							} else
																																																							{
																																																								if (czas == 1620 - przyspieszenieFali + czasOpoznieniaFal)
																																																								{
																																																									UstawCzasDoKolejnejFali(30);
																																																									
																																																									spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 7, 4f, 6.1f));
																																																									spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 4, 6f, 1.1f));
																																																									spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																																									spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																																									spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																																									spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 2, 2f, 2.2f));
																																																									spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 6, 4f, 6.3f));
																																																								} else
																																																								{
																																																									if (czas == 1650 - przyspieszenieFali + czasOpoznieniaFal)
																																																									{
																																																										UstawCzasDoKolejnejFali(30);
																																																										
																																																										spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 7, 4f, 6.1f));
																																																										spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 4, 6f, 1.1f));
																																																										spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																																										spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																																										spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																																										spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 2, 2f, 2.2f));
																																																										spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 6, 4f, 6.3f));
																																																									} else
																																																									{
																																																										if (czas == 1680 - przyspieszenieFali + czasOpoznieniaFal)
																																																										{
																																																											UstawCzasDoKolejnejFali(30);
																																																											
																																																											spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 7, 4f, 6.1f));
																																																											spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 4, 6f, 1.1f));
																																																											spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																																											spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																																											spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																																											spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 2, 2f, 2.2f));
																																																											spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 6, 4f, 6.3f));
																																																										} else
																																																										{
																																																											if (czas == 1710 - przyspieszenieFali + czasOpoznieniaFal)
																																																											{
																																																												UstawCzasDoKolejnejFali(30);
																																																												
																																																												spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 7, 4f, 6.1f));
																																																												spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 4, 6f, 1.1f));
																																																												spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																																												spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																																												spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																																												spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 2, 2f, 2.2f));
																																																												spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 6, 4f, 6.3f));
																																																											} else
																																																											{
																																																												if (czas == 1740 - przyspieszenieFali + czasOpoznieniaFal)
																																																												{
																																																													UstawCzasDoKolejnejFali(30);
																																																													
																																																													spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 7, 4f, 6.1f));
																																																													spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 4, 6f, 1.1f));
																																																													spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																																													spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																																													spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																																													spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 2, 2f, 2.2f));
																																																													spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 6, 4f, 6.3f));
																																																												} else
																																																												{
																																																													if (czas == 1770 - przyspieszenieFali + czasOpoznieniaFal)
																																																													{
																																																														UstawCzasDoKolejnejFali(30);
																																																														
																																																														spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 7, 4f, 6.1f));
																																																														spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 4, 6f, 1.1f));
																																																														spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																																														spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																																														spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																																														spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 2, 2f, 2.2f));
																																																														spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 6, 4f, 6.3f));
																																																													} else
																																																													{
																																																														if (czas == 1800 - przyspieszenieFali + czasOpoznieniaFal)
																																																														{
																																																															UstawCzasDoKolejnejFali(30);
																																																															
																																																															spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 7, 4f, 6.1f));
																																																															spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 4, 6f, 1.1f));
																																																															spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																																															spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																																															spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																																															spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 2, 2f, 2.2f));
																																																															spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 6, 4f, 6.3f));
																																																														} else
																																																														{
																																																															if (czas == 1830 - przyspieszenieFali + czasOpoznieniaFal)
																																																															{
																																																																UstawCzasDoKolejnejFali(30);
																																																																
																																																																spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 7, 4f, 6.1f));
																																																																spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 4, 6f, 1.1f));
																																																																spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																																																spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																																																spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																																																spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 2, 2f, 2.2f));
																																																																spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 6, 4f, 6.3f));
																																																															} else
																																																															{
																																																																if (czas == 1860 - przyspieszenieFali + czasOpoznieniaFal)
																																																																{
																																																																	UstawCzasDoKolejnejFali(30);
																																																																	
																																																																	spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 7, 4f, 6.1f));
																																																																	spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 4, 6f, 1.1f));
																																																																	spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																																																	spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																																																	spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																																																	spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 2, 2f, 2.2f));
																																																																	spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 6, 4f, 6.3f));
																																																																} else
																																																																{
																																																																	if (czas == 1890 - przyspieszenieFali + czasOpoznieniaFal)
																																																																	{
																																																																		UstawCzasDoKolejnejFali(30);
																																																																		
																																																																		spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 7, 4f, 6.1f));
																																																																		spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 4, 6f, 1.1f));
																																																																		spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																																																		spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																																																		spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																																																		spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 2, 2f, 2.2f));
																																																																		spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 6, 4f, 6.3f));
																																																																	} else
																																																																	{
																																																																		// Last entry, k = 64. With no offset and a 10-second
																																																																		// delay it fires at clock 1930. After that the chain
																																																																		// matches nothing and lvl1 starts no more waves. The
																																																																		// countdown runs down to 0 and stays there, and the
																																																																		// button stays off.
																																																																		if (czas == 1920 - przyspieszenieFali + czasOpoznieniaFal)
																																																																		{
																																																																			UstawCzasDoKolejnejFali(30);
																																																																			
																																																																			spawn1S.StartCoroutine(spawn1S.Spawn("melee4", 7, 4f, 6.1f));
																																																																			spawn1S.StartCoroutine(spawn1S.Spawn("steambird1", 4, 6f, 1.1f));
																																																																			spawn1S.StartCoroutine(spawn1S.Spawn("ranged4", 4, 6f, 2.2f));
																																																																			spawn1S.StartCoroutine(spawn1S.Spawn("summoners4", 3, 4f, 2.2f));
																																																																			spawn1S.StartCoroutine(spawn1S.Spawn("odpychacz2", 3, 2f, 2.2f));
																																																																			spawn1S.StartCoroutine(spawn1S.Spawn("spowalniacz2", 2, 2f, 2.2f));
																																																																			spawn1S.StartCoroutine(spawn1S.Spawn("wiertlo3", 6, 4f, 6.3f));
																																																																		}
																																																																	}
																																																																}
																																																															}
																																																														}
																																																													}
																																																												}
																																																											}
																																																										}
																																																									}
																																																								}
																																																							}
																																																						}
																																																					}
																																																				}
																																																			}
																																																		}
																																																	}
																																																}
																																															}
																																														}
																																													}
																																												}
																																											}
																																										}
																																									}
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Takes the level number as object and has an empty body, so a call changes nothing.
	/// </summary>
	public virtual void lvl2 (object aktualnyPoziom)
	{
	}

	public virtual void lvl3 (object aktualnyPoziom)
	{
	}

	public virtual void lvl4 (object aktualnyPoziom)
	{
	}

	/// <summary>
	/// Empty body. The labels are driven through the GUIText fields instead.
	/// </summary>
	public virtual void OnGUI ()
	{
	}

	public virtual void Main ()
	{
	}

	/// <summary>
	/// Sets the same defaults as the field initializers. Unity builds the component itself, and for
	/// public serialized fields the values saved on the component replace these after construction.
	/// czasDoKolejnejFali is private, so it keeps 30 until Awake copies czasOpoznieniaFal into it.
	/// </summary>
	public fale1 ()
	{
		altualnyLvlGry = 1;
		aktualnyNumerFali = 1;
		aktualnaPetlaPoziomu = 1;
		czasDoKolejnejFali = 30;
	}
}
