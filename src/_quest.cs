/// <summary>
/// Tracks numbered quests whose state lives on _questStat: quest n has a status (1 while active, 2
/// once done), a counter qn_liczba, a target qn_liczba_max and a reward qn_punkty. The q_
/// dispatchers and wavesNr receive game events and forward them only to quests whose status is 1.
/// Each qn_dodaj moves its counter; on reaching the target it sets status 2, adds the reward to
/// GraczRozwoj.pozostale_pkt and saves through _zapis.ZapiszQuest, then UaktualnijQuesta refreshes
/// any display slot showing that quest. Awake must run first to find the display and zero the
/// per-run counters; Start adds a once-per-second timer.
/// </summary>
[System.Serializable()]
public class _quest : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Marker shown only while quest 1 is active; Start sets its active flag from _questStat.q1
    /// once, and nothing in this class changes it when the quest later completes.
    /// </summary>
    public UnityEngine.GameObject q1_go;
    /// <summary>
    /// Marker for quest 16, set the same way as q1_go and only in Start.
    /// </summary>
    public UnityEngine.GameObject q16_go;
    /// <summary>
    /// Display owning the three quest slots; assigned in Awake by finding the object named
    /// q_miejsce, and used as the host for the slot update coroutines.
    /// </summary>
    public _quest_pokaz questy_pokaz;
    /// <summary>
    /// These nine flags record which power-up types q42_dodaj has already counted, so picking the
    /// same type twice adds only one. They start from their serialized values and nothing in this
    /// class clears them.
    /// </summary>
    public bool powerup_doubleDamage;
    public bool powerup_experience;
    public bool powerup_explosion;
    public bool powerup_heal;
    public bool powerup_immune;
    public bool powerup_InstantLevel;
    public bool powerup_regeneration;
    public bool powerup_ghost;
    public bool powerup_nalot;

    public virtual void  Awake ()
    {
        // GameObject.Find returns null when no object named q_miejsce exists, so this line then
        // throws and the counter resets below do not run.
        questy_pokaz = ((_quest_pokaz)(UnityEngine.GameObject.Find("q_miejsce").GetComponent(typeof(_quest_pokaz))));
        // Zeroes the counters that measure a single run. Counters not listed, such as those of
        // quests 1, 4, 6, 12, 24 and 35, are left as they were, so their progress carries over
        // from earlier runs.
        _questStat.q2_liczba = 0;
        _questStat.q3_liczba = 0;
        _questStat.q5_liczba = 0;
        _questStat.q7_liczba = 0;
        _questStat.q8_liczba = 0;
        _questStat.q9_liczba = 0;
        _questStat.q10_liczba = 0;
        _questStat.q13_liczba = 0;
        _questStat.q14_liczba = 0;
        _questStat.q16_liczba = 0;
        _questStat.q17_liczba = 0;
        _questStat.q18_liczba = 0;
        _questStat.q19_liczba = 0;
        _questStat.q20_liczba = 0;
        _questStat.q23_liczba = 0;
        _questStat.q25_liczba = 0;
        _questStat.q26_liczba = 0;
        _questStat.q28_liczba = 0;
        _questStat.q29_liczba = 0;
        _questStat.q31_liczba = 0;
        _questStat.q32_liczba = 0;
        _questStat.q36_liczba = 0;
        _questStat.q39_liczba = 0;
        _questStat.q40_liczba = 0;
        _questStat.q41_liczba = 0;
        _questStat.q42_liczba = 0;
        _questStat.q43_liczba = 0;
        _questStat.q45_liczba = 0;
        _questStat.q47_liczba = 0;
        _questStat.q49_liczba = 0;
        _questStat.q50_liczba = 0;
    }

    public virtual void  Start ()
    {
        // Visible only when quest 1's status is exactly 1; any other status, including 2 for
        // finished, hides the marker.
        if (_questStat.q1 != 1)
            q1_go.active = false;
        else
            q1_go.active = true;
        if (_questStat.q16 != 1)
            q16_go.active = false;
        else
            q16_go.active = true;
        // At exactly level 50, quest 38 is credited with its whole target in one call, which
        // reaches the target whenever its counter was zero or above, and quest 43 stores 50,
        // completing it when its target is 50 or less.
        if (Gracz1Stat.lvl == 50)
        {
            if (_questStat.q38 == 1)
                q38_dodaj(_questStat.q38_liczba_max);
            if (_questStat.q43 == 1)
                q43_dodaj(50);
        }
        // Calls q_sprawdzCzas once a second, the first time after one second; the streak quests
        // depend on this rate, since q16 and q19 gain exactly one per call.
        InvokeRepeating("q_sprawdzCzas", 1, 1);
    }

    /// <summary>
    /// Per-second tick: while the player lives it copies GraczStats.time into quests 9, 41 and 50
    /// and adds one to the streaks of quests 16 and 19.
    /// </summary>
    public virtual void  q_sprawdzCzas ()
    {
        if (Gracz1Stat.zyje == true) {
            if (_questStat.q9 == 1)
                q9_dodaj();
            if (_questStat.q41 == 1)
                q41_dodaj();
            if (_questStat.q16 == 1)
                q16_dodaj(false);
            if (_questStat.q19 == 1)
                q19_dodaj(false);
            if (_questStat.q50 == 1)
                q50_dodaj();
        }  else {
            // CancelInvoke with no arguments stops every Invoke on this component, so ticking
            // stays off unless InvokeRepeating is called again; Start, the only caller here, runs
            // once per component.
            CancelInvoke();
        }
    }

    /// <summary>
    /// Kill event. Quests 6, 27 and 49 count every kill; the others count only kills whose przezCo
    /// equals the weapon string exactly, so the match is case-sensitive. One dynamite kill can
    /// advance both quest 3 and quest 31.
    /// </summary>
    public virtual void  q_zabij (string kogo, string przezCo)
    {
        if (_questStat.q3 == 1 && przezCo == "dynamit")
            q3_dodaj();
        if (_questStat.q6 == 1)
            q6_dodaj();
        if (_questStat.q11 == 1 && przezCo == "tesla")
            q11_dodaj();
        if (_questStat.q27 == 1)
            q27_dodaj();
        if (_questStat.q28 == 1 && przezCo == "tesla")
            q28_dodaj();
        if (_questStat.q31 == 1 && przezCo == "dynamit")
            q31_dodaj();
        if (_questStat.q44 == 1 && przezCo == "bomba")
            q44_dodaj();
        if (_questStat.q49 == 1)
            q49_dodaj();
    }

    /// <summary>
    /// Tile destruction event. Quest 5 counts tiles broken by any of the four listed weapons, quest
    /// 15 only those broken by shotgun.
    /// </summary>
    public virtual void  q_zabijTilesa (string przezCo)
    {
        if (_questStat.q5 == 1)
            if (przezCo == "bomba" || przezCo == "shotgun" || przezCo == "tesla" || przezCo == "dynamit")
                q5_dodaj();
        if (_questStat.q15 == 1 && przezCo == "shotgun")
            q15_dodaj();
    }

    /// <summary>
    /// Wave-advance event; each of quests 7, 23 and 26 gains one per call.
    /// </summary>
    public virtual void  q_nextWave ()
    {
        if (_questStat.q7 == 1)
            q7_dodaj();
        if (_questStat.q23 == 1)
            q23_dodaj();
        if (_questStat.q26 == 1)
            q26_dodaj();
    }

    /// <summary>
    /// Healing event; both quests add the amount ile, but only while the player is alive, so
    /// healing reported after death is ignored.
    /// </summary>
    public virtual void  q_dodajZycie (int ile)
    {
        if (_questStat.q12 == 1 && Gracz1Stat.zyje == true)
            q12_dodaj(ile);
        if (_questStat.q46 == 1 && Gracz1Stat.zyje == true)
            q46_dodaj(ile);
    }

    /// <summary>
    /// Power-up pickup. Quests 14, 22 and 37 count every pickup; quest 42 receives the object name
    /// so it can count distinct types.
    /// </summary>
    public virtual void  q_puPickUp (string jaki)
    {
        if (_questStat.q14 == 1)
            q14_dodaj();
        if (_questStat.q22 == 1)
            q22_dodaj();
        if (_questStat.q37 == 1)
            q37_dodaj();
        if (_questStat.q42 == 1)
            q42_dodaj(jaki);
    }

    /// <summary>
    /// Ground-level event. Each quest advances only when numer beats its stored value, so the
    /// counters hold the highest level reached; e.g. with q17_liczba at 4, numer 3 is ignored and
    /// numer 6 stores 6. Quest 45 also needs GraczStats.time of 60 or less at that moment.
    /// </summary>
    public virtual void  q_groundLvl (int numer)
    {
        if (_questStat.q17 == 1 && numer > _questStat.q17_liczba)
            q17_dodaj(numer);
        if (_questStat.q29 == 1 && numer > _questStat.q29_liczba)
            q29_dodaj(numer);
        if (_questStat.q35 == 1 && numer > _questStat.q35_liczba)
            q35_dodaj(numer);
        if (_questStat.q45 == 1 && numer > _questStat.q45_liczba)
            if (GraczStats.time <= 60)
                q45_dodaj(numer);
        if (_questStat.q47 == 1 && numer > _questStat.q47_liczba)
            q47_dodaj(numer);
    }

    /// <summary>
    /// Fall event. Quests 18, 30 and 40 count falls, while quest 19's per-second streak is set back
    /// to zero.
    /// </summary>
    public virtual void  q_spadnij ()
    {
        if (_questStat.q18 == 1)
            q18_dodaj();
        if (_questStat.q19 == 1)
            q19_dodaj(true);
        if (_questStat.q30 == 1)
            q30_dodaj();
        if (_questStat.q40 == 1)
            q40_dodaj();
    }

    /// <summary>
    /// Combo scoring. Quests 13, 21 and 33 store the latest combo value rather than a total, so one
    /// large enough combo completes them; quests 32 and 39 add the points up, and quest 25 stores
    /// one score capped at its target.
    /// </summary>
    public virtual void  q_komboPodlicz (int punkty, int comboWartosc)
    {
        if (_questStat.q13 == 1)
            q13_dodaj(comboWartosc);
        if (_questStat.q21 == 1)
            q21_dodaj(comboWartosc);
        if (_questStat.q25 == 1)
            q25_dodaj(punkty);
        if (_questStat.q32 == 1)
            q32_dodaj(punkty);
        if (_questStat.q33 == 1)
            q33_dodaj(comboWartosc);
        if (_questStat.q39 == 1)
            q39_dodaj(punkty);
    }

    /// <summary>
    /// Wave-number event. Quests 20 and 36 store the wave number reached; quest 48 adds one per
    /// call.
    /// </summary>
    public virtual void  wavesNr (int numerFali)
    {
        if (_questStat.q20 == 1)
            q20_dodaj(numerFali);
        if (_questStat.q36 == 1)
            q36_dodaj(numerFali);
        if (_questStat.q48 == 1)
            q48_dodaj(numerFali);
    }

    /// <summary>
    /// Refreshes on-screen progress. Nothing is drawn while the player is dead or during the new
    /// tutorial, even when the counters have already changed. A quest id matching several of the
    /// three active slots updates each of them; an id matching none updates nothing. The last
    /// argument passes the status, 2 once finished.
    /// </summary>
    public virtual void  UaktualnijQuesta (int ktoryQ, int liczba, int liczbaMax, int czywykonany)
    {
        if (Gracz1Stat.zyje == false || Gracz1Stat.tutorialNowy == true)
            return;
        if (_questStat.aktywnyQuest1 == ktoryQ)
            questy_pokaz.StartCoroutine(questy_pokaz.UaktualnijMiejsce1(liczba, liczbaMax, czywykonany));
        if (_questStat.aktywnyQuest2 == ktoryQ)
            questy_pokaz.StartCoroutine(questy_pokaz.UaktualnijMiejsce2(liczba, liczbaMax, czywykonany));
        if (_questStat.aktywnyQuest3 == ktoryQ)
            questy_pokaz.StartCoroutine(questy_pokaz.UaktualnijMiejsce3(liczba, liczbaMax, czywykonany));
    }

    /// <summary>
    /// Quest 1 is the only handler here that checks its own status, so calling it after completion
    /// does nothing; it does not check the tutorial flag, though UaktualnijQuesta still suppresses
    /// the display then.
    /// </summary>
    public virtual void  q1_dodaj ()
    {
        if (_questStat.q1 != 1)
            return;
        _questStat.q1_liczba++;
        // Completion uses >=, so a counter that passes the target still completes, and the status
        // check above keeps later calls from adding the reward again.
        if (_questStat.q1_liczba >= _questStat.q1_liczba_max) {
            _questStat.q1 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q1_punkty;
            // Saves only the new status 2 for quest 1; the counter itself is not passed to the
            // save call.
            _zapis.ZapiszQuest(1, 2);
        }
        // Runs on every call, completed or not, so the slot also receives the final count together
        // with status 2.
        UaktualnijQuesta(1, _questStat.q1_liczba, _questStat.q1_liczba_max, _questStat.q1);
    }

    /// <summary>
    /// Quest 2 has no dispatcher in this class and this method does not check _questStat.q2, so
    /// callers must gate it on status 1 themselves.
    /// </summary>
    public virtual void  q2_dodaj ()
    {
        // From here on every handler returns at once during the new-player tutorial, leaving
        // counter, status and display untouched.
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q2_liczba++;
        if (_questStat.q2_liczba >= _questStat.q2_liczba_max) {
            _questStat.q2 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q2_punkty;
            _zapis.ZapiszQuest(2, 2);
        }
        UaktualnijQuesta(2, _questStat.q2_liczba, _questStat.q2_liczba_max, _questStat.q2);
    }

    /// <summary>
    /// Counts dynamite kills sent by q_zabij; Awake resets the counter each run.
    /// </summary>
    public virtual void  q3_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q3_liczba++;
        if (_questStat.q3_liczba >= _questStat.q3_liczba_max) {
            _questStat.q3 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q3_punkty;
            _zapis.ZapiszQuest(3, 2);
        }
        UaktualnijQuesta(3, _questStat.q3_liczba, _questStat.q3_liczba_max, _questStat.q3);
    }

    /// <summary>
    /// No caller in this class, and Awake does not reset this counter, so progress carries across
    /// runs.
    /// </summary>
    public virtual void  q4_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q4_liczba++;
        if (_questStat.q4_liczba >= _questStat.q4_liczba_max) {
            _questStat.q4 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q4_punkty;
            _zapis.ZapiszQuest(4, 2);
        }
        UaktualnijQuesta(4, _questStat.q4_liczba, _questStat.q4_liczba_max, _questStat.q4);
    }

    /// <summary>
    /// Counts tiles broken by the four weapons listed in q_zabijTilesa; reset by Awake.
    /// </summary>
    public virtual void  q5_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q5_liczba++;
        if (_questStat.q5_liczba >= _questStat.q5_liczba_max) {
            _questStat.q5 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q5_punkty;
            _zapis.ZapiszQuest(5, 2);
        }
        UaktualnijQuesta(5, _questStat.q5_liczba, _questStat.q5_liczba_max, _questStat.q5);
    }

    /// <summary>
    /// Counts every kill; its counter is not reset in Awake, so kills from earlier runs still
    /// count.
    /// </summary>
    public virtual void  q6_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q6_liczba++;
        if (_questStat.q6_liczba >= _questStat.q6_liczba_max) {
            _questStat.q6 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q6_punkty;
            _zapis.ZapiszQuest(6, 2);
        }
        UaktualnijQuesta(6, _questStat.q6_liczba, _questStat.q6_liczba_max, _questStat.q6);
    }

    /// <summary>
    /// Counts waves advanced in the current run.
    /// </summary>
    public virtual void  q7_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q7_liczba++;
        if (_questStat.q7_liczba >= _questStat.q7_liczba_max) {
            _questStat.q7 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q7_punkty;
            _zapis.ZapiszQuest(7, 2);
        }
        UaktualnijQuesta(7, _questStat.q7_liczba, _questStat.q7_liczba_max, _questStat.q7);
    }

    /// <summary>
    /// No caller in this class; the counter is reset by Awake.
    /// </summary>
    public virtual void  q8_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q8_liczba++;
        if (_questStat.q8_liczba >= _questStat.q8_liczba_max) {
            _questStat.q8 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q8_punkty;
            _zapis.ZapiszQuest(8, 2);
        }
        UaktualnijQuesta(8, _questStat.q8_liczba, _questStat.q8_liczba_max, _questStat.q8);
    }

    /// <summary>
    /// The counter follows GraczStats.time instead of counting, so the quest completes on the first
    /// tick at which the run has lasted the target; e.g. target 120 completes on the tick where
    /// time reaches 120 or more.
    /// </summary>
    public virtual void  q9_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q9_liczba = GraczStats.time;
        if (_questStat.q9_liczba >= _questStat.q9_liczba_max) {
            _questStat.q9 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q9_punkty;
            _zapis.ZapiszQuest(9, 2);
        }
        UaktualnijQuesta(9, _questStat.q9_liczba, _questStat.q9_liczba_max, _questStat.q9);
    }

    /// <summary>
    /// No caller in this class; the counter is reset by Awake.
    /// </summary>
    public virtual void  q10_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q10_liczba++;
        if (_questStat.q10_liczba >= _questStat.q10_liczba_max) {
            _questStat.q10 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q10_punkty;
            _zapis.ZapiszQuest(10, 2);
        }
        UaktualnijQuesta(10, _questStat.q10_liczba, _questStat.q10_liczba_max, _questStat.q10);
    }

    /// <summary>
    /// Counts tesla kills; not reset in Awake.
    /// </summary>
    public virtual void  q11_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q11_liczba++;
        if (_questStat.q11_liczba >= _questStat.q11_liczba_max) {
            _questStat.q11 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q11_punkty;
            _zapis.ZapiszQuest(11, 2);
        }
        UaktualnijQuesta(11, _questStat.q11_liczba, _questStat.q11_liczba_max, _questStat.q11);
    }

    /// <summary>
    /// Adds the healed amount, e.g. heals of 15 and 20 give 35; not reset in Awake, so totals span
    /// runs.
    /// </summary>
    public virtual void  q12_dodaj (int ile)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q12_liczba += ile;
        if (_questStat.q12_liczba >= _questStat.q12_liczba_max) {
            _questStat.q12 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q12_punkty;
            _zapis.ZapiszQuest(12, 2);
        }
        UaktualnijQuesta(12, _questStat.q12_liczba, _questStat.q12_liczba_max, _questStat.q12);
    }

    /// <summary>
    /// Overwrites the counter with the combo value passed in, so a smaller later combo lowers the
    /// shown count; completion needs one combo at or above the target.
    /// </summary>
    public virtual void  q13_dodaj (int ile)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q13_liczba = ile;
        if (_questStat.q13_liczba >= _questStat.q13_liczba_max) {
            _questStat.q13 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q13_punkty;
            _zapis.ZapiszQuest(13, 2);
        }
        UaktualnijQuesta(13, _questStat.q13_liczba, _questStat.q13_liczba_max, _questStat.q13);
    }

    /// <summary>
    /// Counts pickups in the current run.
    /// </summary>
    public virtual void  q14_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q14_liczba++;
        if (_questStat.q14_liczba >= _questStat.q14_liczba_max) {
            _questStat.q14 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q14_punkty;
            _zapis.ZapiszQuest(14, 2);
        }
        UaktualnijQuesta(14, _questStat.q14_liczba, _questStat.q14_liczba_max, _questStat.q14);
    }

    /// <summary>
    /// Counts tiles broken by shotgun; not reset in Awake.
    /// </summary>
    public virtual void  q15_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q15_liczba++;
        if (_questStat.q15_liczba >= _questStat.q15_liczba_max) {
            _questStat.q15 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q15_punkty;
            _zapis.ZapiszQuest(15, 2);
        }
        UaktualnijQuesta(15, _questStat.q15_liczba, _questStat.q15_liczba_max, _questStat.q15);
    }

    /// <summary>
    /// Counts ticks of q_sprawdzCzas since the last reset, and a true argument sets the streak back
    /// to zero. Completion also requires the player to be alive.
    /// </summary>
    public virtual void  q16_dodaj (bool czySkoczyl)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        if (!czySkoczyl) {
            _questStat.q16_liczba++;
            if (_questStat.q16_liczba >= _questStat.q16_liczba_max && Gracz1Stat.zyje == true) {
                _questStat.q16 = 2;
                GraczRozwoj.pozostale_pkt += _questStat.q16_punkty;
                _zapis.ZapiszQuest(16, 2);
            }
        }  else {
            // The reset branch never completes the quest but still refreshes the display with
            // zero.
            _questStat.q16_liczba = 0;
        }
        UaktualnijQuesta(16, _questStat.q16_liczba, _questStat.q16_liczba_max, _questStat.q16);
    }

    /// <summary>
    /// Stores the level number from q_groundLvl, which passes only values higher than the stored
    /// one.
    /// </summary>
    public virtual void  q17_dodaj (int numer)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q17_liczba = numer;
        if (_questStat.q17_liczba >= _questStat.q17_liczba_max) {
            _questStat.q17 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q17_punkty;
            _zapis.ZapiszQuest(17, 2);
        }
        UaktualnijQuesta(17, _questStat.q17_liczba, _questStat.q17_liczba_max, _questStat.q17);
    }

    /// <summary>
    /// Counts falls in the current run.
    /// </summary>
    public virtual void  q18_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q18_liczba++;
        if (_questStat.q18_liczba >= _questStat.q18_liczba_max) {
            _questStat.q18 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q18_punkty;
            _zapis.ZapiszQuest(18, 2);
        }
        UaktualnijQuesta(18, _questStat.q18_liczba, _questStat.q18_liczba_max, _questStat.q18);
    }

    /// <summary>
    /// Per-second streak broken by falls: ticks add one and q_spadnij passes true to zero it. E.g.
    /// 40 ticks, a fall, then 5 ticks leaves 5, so the target must be reached without falling.
    /// </summary>
    public virtual void  q19_dodaj (bool czZerowac)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        if (!czZerowac) {
            _questStat.q19_liczba++;
            if (_questStat.q19_liczba >= _questStat.q19_liczba_max) {
                _questStat.q19 = 2;
                GraczRozwoj.pozostale_pkt += _questStat.q19_punkty;
                _zapis.ZapiszQuest(19, 2);
            }
        }  else {
            _questStat.q19_liczba = 0;
        }
        UaktualnijQuesta(19, _questStat.q19_liczba, _questStat.q19_liczba_max, _questStat.q19);
    }

    /// <summary>
    /// Stores the wave number itself, so reaching wave N completes any target up to N.
    /// </summary>
    public virtual void  q20_dodaj (int numerFali)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q20_liczba = numerFali;
        if (_questStat.q20_liczba >= _questStat.q20_liczba_max) {
            _questStat.q20 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q20_punkty;
            _zapis.ZapiszQuest(20, 2);
        }
        UaktualnijQuesta(20, _questStat.q20_liczba, _questStat.q20_liczba_max, _questStat.q20);
    }

    /// <summary>
    /// Overwrites with the latest combo value, like quest 13, but its counter is not reset in
    /// Awake.
    /// </summary>
    public virtual void  q21_dodaj (int ile)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q21_liczba = ile;
        if (_questStat.q21_liczba >= _questStat.q21_liczba_max) {
            _questStat.q21 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q21_punkty;
            _zapis.ZapiszQuest(21, 2);
        }
        UaktualnijQuesta(21, _questStat.q21_liczba, _questStat.q21_liczba_max, _questStat.q21);
    }

    /// <summary>
    /// Counts pickups; not reset in Awake.
    /// </summary>
    public virtual void  q22_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q22_liczba++;
        if (_questStat.q22_liczba >= _questStat.q22_liczba_max) {
            _questStat.q22 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q22_punkty;
            _zapis.ZapiszQuest(22, 2);
        }
        UaktualnijQuesta(22, _questStat.q22_liczba, _questStat.q22_liczba_max, _questStat.q22);
    }

    /// <summary>
    /// Counts waves advanced in the current run.
    /// </summary>
    public virtual void  q23_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q23_liczba++;
        if (_questStat.q23_liczba >= _questStat.q23_liczba_max) {
            _questStat.q23 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q23_punkty;
            _zapis.ZapiszQuest(23, 2);
        }
        UaktualnijQuesta(23, _questStat.q23_liczba, _questStat.q23_liczba_max, _questStat.q23);
    }

    /// <summary>
    /// Float accumulator with no caller in this class and no reset in Awake. The display truncates
    /// toward zero, e.g. 12.7 shows as 12, while completion compares the float itself.
    /// </summary>
    public virtual void  q24_dodaj (float ile)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q24_liczba += ile;
        if (_questStat.q24_liczba >= _questStat.q24_liczba_max) {
            _questStat.q24 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q24_punkty;
            _zapis.ZapiszQuest(24, 2);
        }
        UaktualnijQuesta(24, (int)_questStat.q24_liczba, _questStat.q24_liczba_max, _questStat.q24);
    }

    /// <summary>
    /// Stores a single score capped at the target; e.g. target 500 and a 730-point combo store 500
    /// and complete, while a smaller score overwrites and may lower the count.
    /// </summary>
    public virtual void  q25_dodaj (int punkty)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        if (_questStat.q25_liczba_max < punkty)
            punkty = _questStat.q25_liczba_max;
        _questStat.q25_liczba = punkty;
        if (_questStat.q25_liczba >= _questStat.q25_liczba_max) {
            _questStat.q25 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q25_punkty;
            _zapis.ZapiszQuest(25, 2);
        }
        UaktualnijQuesta(25, _questStat.q25_liczba, _questStat.q25_liczba_max, _questStat.q25);
    }

    /// <summary>
    /// Counts waves advanced in the current run.
    /// </summary>
    public virtual void  q26_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q26_liczba++;
        if (_questStat.q26_liczba >= _questStat.q26_liczba_max) {
            _questStat.q26 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q26_punkty;
            _zapis.ZapiszQuest(26, 2);
        }
        UaktualnijQuesta(26, _questStat.q26_liczba, _questStat.q26_liczba_max, _questStat.q26);
    }

    /// <summary>
    /// Counts every kill; not reset in Awake.
    /// </summary>
    public virtual void  q27_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q27_liczba++;
        if (_questStat.q27_liczba >= _questStat.q27_liczba_max) {
            _questStat.q27 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q27_punkty;
            _zapis.ZapiszQuest(27, 2);
        }
        UaktualnijQuesta(27, _questStat.q27_liczba, _questStat.q27_liczba_max, _questStat.q27);
    }

    /// <summary>
    /// Counts tesla kills in the current run.
    /// </summary>
    public virtual void  q28_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q28_liczba++;
        if (_questStat.q28_liczba >= _questStat.q28_liczba_max) {
            _questStat.q28 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q28_punkty;
            _zapis.ZapiszQuest(28, 2);
        }
        UaktualnijQuesta(28, _questStat.q28_liczba, _questStat.q28_liczba_max, _questStat.q28);
    }

    /// <summary>
    /// Stores the highest ground level reached this run, as filtered by q_groundLvl.
    /// </summary>
    public virtual void  q29_dodaj (int numer)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q29_liczba = numer;
        if (_questStat.q29_liczba >= _questStat.q29_liczba_max) {
            _questStat.q29 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q29_punkty;
            _zapis.ZapiszQuest(29, 2);
        }
        UaktualnijQuesta(29, _questStat.q29_liczba, _questStat.q29_liczba_max, _questStat.q29);
    }

    /// <summary>
    /// Counts falls; not reset in Awake.
    /// </summary>
    public virtual void  q30_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q30_liczba++;
        if (_questStat.q30_liczba >= _questStat.q30_liczba_max) {
            _questStat.q30 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q30_punkty;
            _zapis.ZapiszQuest(30, 2);
        }
        UaktualnijQuesta(30, _questStat.q30_liczba, _questStat.q30_liczba_max, _questStat.q30);
    }

    /// <summary>
    /// Counts dynamite kills in the current run, from the same kills that feed quest 3.
    /// </summary>
    public virtual void  q31_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q31_liczba++;
        if (_questStat.q31_liczba >= _questStat.q31_liczba_max) {
            _questStat.q31 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q31_punkty;
            _zapis.ZapiszQuest(31, 2);
        }
        UaktualnijQuesta(31, _questStat.q31_liczba, _questStat.q31_liczba_max, _questStat.q31);
    }

    /// <summary>
    /// Running total of combo points this run; the negated &lt; test completes at or above the
    /// target, as &gt;= would for ordinary numbers.
    /// </summary>
    public virtual void  q32_dodaj (int punkty)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q32_liczba += punkty;
        if (!(_questStat.q32_liczba < _questStat.q32_liczba_max))
        {
            _questStat.q32 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q32_punkty;
            _zapis.ZapiszQuest(32, 2);
        }
        UaktualnijQuesta(32, _questStat.q32_liczba, _questStat.q32_liczba_max, _questStat.q32);
    }

    /// <summary>
    /// Overwrites with the latest combo value; not reset in Awake.
    /// </summary>
    public virtual void  q33_dodaj (int ile)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q33_liczba = ile;
        if (_questStat.q33_liczba >= _questStat.q33_liczba_max) {
            _questStat.q33 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q33_punkty;
            _zapis.ZapiszQuest(33, 2);
        }
        UaktualnijQuesta(33, _questStat.q33_liczba, _questStat.q33_liczba_max, _questStat.q33);
    }

    /// <summary>
    /// Float accumulator with no caller here; its display truncates like quest 24.
    /// </summary>
    public virtual void  q34_dodaj (float ile)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q34_liczba += ile;
        if (!(_questStat.q34_liczba < _questStat.q34_liczba_max))
        {
            _questStat.q34 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q34_punkty;
            _zapis.ZapiszQuest(34, 2);
        }
        UaktualnijQuesta(34, (int)_questStat.q34_liczba, _questStat.q34_liczba_max, _questStat.q34);
    }

    /// <summary>
    /// Stores the highest ground level. Awake leaves this counter alone, so q_groundLvl compares
    /// new levels against the best from earlier runs too.
    /// </summary>
    public virtual void  q35_dodaj (int numer)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q35_liczba = numer;
        if (_questStat.q35_liczba >= _questStat.q35_liczba_max) {
            _questStat.q35 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q35_punkty;
            _zapis.ZapiszQuest(35, 2);
        }
        UaktualnijQuesta(35, _questStat.q35_liczba, _questStat.q35_liczba_max, _questStat.q35);
    }

    /// <summary>
    /// Stores the wave number reached, like quest 20.
    /// </summary>
    public virtual void  q36_dodaj (int numerFali)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q36_liczba = numerFali;
        if (_questStat.q36_liczba >= _questStat.q36_liczba_max) {
            _questStat.q36 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q36_punkty;
            _zapis.ZapiszQuest(36, 2);
        }
        UaktualnijQuesta(36, _questStat.q36_liczba, _questStat.q36_liczba_max, _questStat.q36);
    }

    /// <summary>
    /// Counts pickups; not reset in Awake.
    /// </summary>
    public virtual void  q37_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q37_liczba++;
        if (_questStat.q37_liczba >= _questStat.q37_liczba_max) {
            _questStat.q37 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q37_punkty;
            _zapis.ZapiszQuest(37, 2);
        }
        UaktualnijQuesta(37, _questStat.q37_liczba, _questStat.q37_liczba_max, _questStat.q37);
    }

    /// <summary>
    /// Float accumulator; in this class only Start's level-50 call feeds it, passing the full
    /// target.
    /// </summary>
    public virtual void  q38_dodaj (float ile)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q38_liczba += ile;
        if (!(_questStat.q38_liczba < _questStat.q38_liczba_max))
        {
            _questStat.q38 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q38_punkty;
            _zapis.ZapiszQuest(38, 2);
        }
        UaktualnijQuesta(38, (int)_questStat.q38_liczba, _questStat.q38_liczba_max, _questStat.q38);
    }

    /// <summary>
    /// Adds combo points in the current run.
    /// </summary>
    public virtual void  q39_dodaj (int punkty)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q39_liczba += punkty;
        if (_questStat.q39_liczba >= _questStat.q39_liczba_max) {
            _questStat.q39 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q39_punkty;
            _zapis.ZapiszQuest(39, 2);
        }
        UaktualnijQuesta(39, _questStat.q39_liczba, _questStat.q39_liczba_max, _questStat.q39);
    }

    /// <summary>
    /// Counts falls in the current run.
    /// </summary>
    public virtual void  q40_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q40_liczba++;
        if (_questStat.q40_liczba >= _questStat.q40_liczba_max) {
            _questStat.q40 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q40_punkty;
            _zapis.ZapiszQuest(40, 2);
        }
        UaktualnijQuesta(40, _questStat.q40_liczba, _questStat.q40_liczba_max, _questStat.q40);
    }

    /// <summary>
    /// Follows GraczStats.time on each tick, like quest 9.
    /// </summary>
    public virtual void  q41_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q41_liczba = GraczStats.time;
        if (_questStat.q41_liczba >= _questStat.q41_liczba_max) {
            _questStat.q41 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q41_punkty;
            _zapis.ZapiszQuest(41, 2);
        }
        UaktualnijQuesta(41, _questStat.q41_liczba, _questStat.q41_liczba_max, _questStat.q41);
    }

    /// <summary>
    /// Counts distinct power-up types by matching the "(Clone)" suffix Unity gives instantiated
    /// objects. The flags on this component stop a type from counting twice; any other name adds
    /// nothing but still runs the completion check and display update.
    /// </summary>
    public virtual void  q42_dodaj (string nazwa)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        if (nazwa == "powerup_doubleDamage(Clone)")
            if (powerup_doubleDamage == false) {
                powerup_doubleDamage = true;
                _questStat.q42_liczba++;
            }
        if (nazwa == "powerup_experience(Clone)")
            if (powerup_experience == false) {
                powerup_experience = true;
                _questStat.q42_liczba++;
            }
        if (nazwa == "powerup_explosion(Clone)")
            if (powerup_explosion == false) {
                powerup_explosion = true;
                _questStat.q42_liczba++;
            }
        if (nazwa == "powerup_heal(Clone)")
            if (powerup_heal == false) {
                powerup_heal = true;
                _questStat.q42_liczba++;
            }
        if (nazwa == "powerup_immune(Clone)")
            if (powerup_immune == false) {
                powerup_immune = true;
                _questStat.q42_liczba++;
            }
        if (nazwa == "powerup_InstantLevel(Clone)")
            if (powerup_InstantLevel == false) {
                powerup_InstantLevel = true;
                _questStat.q42_liczba++;
            }
        if (nazwa == "powerup_regeneration(Clone)")
            if (powerup_regeneration == false) {
                powerup_regeneration = true;
                _questStat.q42_liczba++;
            }
        if (nazwa == "powerup_ghost(Clone)")
            if (powerup_ghost == false) {
                powerup_ghost = true;
                _questStat.q42_liczba++;
            }
        if (nazwa == "powerup_nalot(Clone)")
            if (powerup_nalot == false) {
                powerup_nalot = true;
                _questStat.q42_liczba++;
            }
        if (_questStat.q42_liczba >= _questStat.q42_liczba_max) {
            _questStat.q42 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q42_punkty;
            _zapis.ZapiszQuest(42, 2);
        }
        UaktualnijQuesta(42, _questStat.q42_liczba, _questStat.q42_liczba_max, _questStat.q42);
    }

    /// <summary>
    /// Stores the level given, so in this class only Start's level-50 call moves it.
    /// </summary>
    public virtual void  q43_dodaj (int lvl)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q43_liczba = lvl;
        if (_questStat.q43_liczba >= _questStat.q43_liczba_max) {
            _questStat.q43 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q43_punkty;
            _zapis.ZapiszQuest(43, 2);
        }
        UaktualnijQuesta(43, _questStat.q43_liczba, _questStat.q43_liczba_max, _questStat.q43);
    }

    /// <summary>
    /// Counts bomb kills; not reset in Awake.
    /// </summary>
    public virtual void  q44_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q44_liczba++;
        if (_questStat.q44_liczba >= _questStat.q44_liczba_max) {
            _questStat.q44 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q44_punkty;
            _zapis.ZapiszQuest(44, 2);
        }
        UaktualnijQuesta(44, _questStat.q44_liczba, _questStat.q44_liczba_max, _questStat.q44);
    }

    /// <summary>
    /// Stores the ground level, which q_groundLvl sends only while GraczStats.time is 60 or less.
    /// </summary>
    public virtual void  q45_dodaj (int numer)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q45_liczba = numer;
        if (_questStat.q45_liczba >= _questStat.q45_liczba_max) {
            _questStat.q45 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q45_punkty;
            _zapis.ZapiszQuest(45, 2);
        }
        UaktualnijQuesta(45, _questStat.q45_liczba, _questStat.q45_liczba_max, _questStat.q45);
    }

    /// <summary>
    /// Adds healed amounts while alive; not reset in Awake.
    /// </summary>
    public virtual void  q46_dodaj (int ile)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q46_liczba += ile;
        if (_questStat.q46_liczba >= _questStat.q46_liczba_max) {
            _questStat.q46 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q46_punkty;
            _zapis.ZapiszQuest(46, 2);
        }
        UaktualnijQuesta(46, _questStat.q46_liczba, _questStat.q46_liczba_max, _questStat.q46);
    }

    /// <summary>
    /// Stores the highest ground level reached this run.
    /// </summary>
    public virtual void  q47_dodaj (int numer)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q47_liczba = numer;
        if (_questStat.q47_liczba >= _questStat.q47_liczba_max) {
            _questStat.q47 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q47_punkty;
            _zapis.ZapiszQuest(47, 2);
        }
        UaktualnijQuesta(47, _questStat.q47_liczba, _questStat.q47_liczba_max, _questStat.q47);
    }

    /// <summary>
    /// Adds one per wavesNr call; the wave number argument does not enter the count, and the
    /// counter is not reset in Awake.
    /// </summary>
    public virtual void  q48_dodaj (int numerFali)
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q48_liczba++;
        if (_questStat.q48_liczba >= _questStat.q48_liczba_max) {
            _questStat.q48 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q48_punkty;
            _zapis.ZapiszQuest(48, 2);
        }
        UaktualnijQuesta(48, _questStat.q48_liczba, _questStat.q48_liczba_max, _questStat.q48);
    }

    /// <summary>
    /// Counts every kill in the current run.
    /// </summary>
    public virtual void  q49_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q49_liczba++;
        if (_questStat.q49_liczba >= _questStat.q49_liczba_max) {
            _questStat.q49 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q49_punkty;
            _zapis.ZapiszQuest(49, 2);
        }
        UaktualnijQuesta(49, _questStat.q49_liczba, _questStat.q49_liczba_max, _questStat.q49);
    }

    /// <summary>
    /// Follows GraczStats.time on each tick, like quests 9 and 41.
    /// </summary>
    public virtual void  q50_dodaj ()
    {
        if (Gracz1Stat.tutorialNowy == true)
            return;
        _questStat.q50_liczba = GraczStats.time;
        if (_questStat.q50_liczba >= _questStat.q50_liczba_max) {
            _questStat.q50 = 2;
            GraczRozwoj.pozostale_pkt += _questStat.q50_punkty;
            _zapis.ZapiszQuest(50, 2);
        }
        UaktualnijQuesta(50, _questStat.q50_liczba, _questStat.q50_liczba_max, _questStat.q50);
    }

    public virtual void  Main ()
    {
    }

}
