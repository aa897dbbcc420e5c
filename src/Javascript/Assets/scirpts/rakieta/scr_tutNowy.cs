/*
 * Runs the tutorial. After three intro hints, each step shows a hint through hint_random and
 * activates its object in GO_tut_q. postepTutka is the index of the next step: WypuscTutka
 * releases it, and WypuscTutka(int) jumps ahead. Some steps release the next one themselves after
 * a delay. Once every entry is used, Zabij clears Gracz1Stat.tutorialNowy and Zakoncz removes the
 * hint and the object.
 */
using UnityEngine;
using System.Collections;

public class scr_tutNowy : MonoBehaviour
{
	public GameObject[] GO_tut_q;
	public int postepTutka = 0;
	public int ostatniTut;
	public Vector3 miejsce;
	public Transform pijaka;
	public hint_random hintGO;

	void Awake()
	{
		// Level 1 always turns the tutorial on; on other levels it runs only if the flag is
		// already set.
		if (Gracz1Stat.lvl == 1)
		{
			Gracz1Stat.tutorialNowy = true;
		}
		if (!Gracz1Stat.tutorialNowy)
			Destroy(gameObject);
	}

	IEnumerator Start()
	{
		// ostatniTut is the step count, and WypuscTutka uses it to stop before indexing past
		// GO_tut_q.
		ostatniTut = GO_tut_q.Length;
		hintGO = GameObject.Find("hint").GetComponent<hint_random>();

		hintGO.WyswietlTutka("Hi there!\n You want to escape from here, aren't you?");

		yield return new WaitForSeconds(4);

		hintGO.WyswietlTutka("Great! \nYou will have to dig through this island and speak to the Warden \nHe is your only hope!");
		yield return new WaitForSeconds(6);

		hintGO.WyswietlTutka("But first... let me tell you a few things about survival.");

		yield return new WaitForSeconds(4);

		WypuscTutka();
	}

	public void WypuscTutka()
	{
		if (postepTutka >= ostatniTut)
		{
			StartCoroutine(Zabij());
		}
		else
		{
			// StartCoroutine runs PokazOpis up to its first yield right away, so it reads
			// postepTutka before the increment below and shows the text for the step being
			// activated.
			StartCoroutine(PokazOpis());

			GO_tut_q[postepTutka].SetActiveRecursively(true);
			postepTutka += 1;
		}
	}

	public void WypuscTutka(int ktory)
	{
		// Only moves forward. With postepTutka at 5, WypuscTutka(3) does nothing, while
		// WypuscTutka(7) releases step 7, and steps 5 and 6 are never activated.
		if (postepTutka <= ktory)
		{
			postepTutka = ktory;
			WypuscTutka();
		}
	}

	public IEnumerator PokazOpis()
	{
		// Steps 7, 9 and 12 release the next step themselves after their delay; the others wait
		// for a WypuscTutka call.
		int tp = postepTutka;
		if (tp == 0)
			hintGO.WyswietlTutka("0. Press WASD or ARROW keys to move around.");
		else if (tp == 1)
			hintGO.WyswietlTutka("1. Press SPACEBAR or CTRL or NUM 0 to jump. \nYou can unlock doublejump by spending 30 points on Agility.");
		else if (tp == 2)
			hintGO.WyswietlTutka("2. Use mouse to aim and fire weapons. \nClick Left Mouse button to shoot and Right mouse button to switch weapon.");
		else if (tp == 3)
			hintGO.WyswietlTutka("3. Press '1' button to choose the Bomb. Throw it there.");
		else if (tp == 4)
			hintGO.WyswietlTutka("4. Press '2' to choose the Shotgun and shoot this target.");
		else if (tp == 5)
			hintGO.WyswietlTutka("5. Press '3' to choose Tesla. \nClick on he ground to send it there.");
		else if (tp == 6)
			hintGO.WyswietlTutka("6. Press '4' to choose the dynamite. \nClick anywhere to drop it.");
		else if (tp == 7)
		{
			hintGO.WyswietlTutka("7. You can dig in the ground with weapons. But be carefull... \nFalling down will send you back on top with major health loss.");
			yield return new WaitForSeconds(6);
			WypuscTutka();
		}
		else if (tp == 8)
			hintGO.WyswietlTutka("8. Power Ups are spawned only from the ground tiles! \nCollect this one to instantly destroy top layer of the ground.");
		else if (tp == 9)
		{
			hintGO.WyswietlTutka("9. Destroying ground is your main objective! \nTNew layer will show up from the bottom after every top layer completly destroyed.");
			yield return new WaitForSeconds(5);
			WypuscTutka();
		}
		else if (tp == 10)
		{
			hintGO.WyswietlTutka("10. In your journey there will be tons of enemies. \nThey will be sent in waves every 30 seconds. \nYou can speed them up for more points by pressing SHIFT or button on top of the interface!");
			yield return new WaitForSeconds(6);
			// postepTutka is already 11 here, so the follow-up line appears only if no further
			// step was released during the wait.
			if (postepTutka == 11)
				hintGO.WyswietlTutka("10_b. Kill him!.");
		}
		else if (tp == 11)
			hintGO.WyswietlTutka("11. Do you see that? \nEvery enemy will drop Experience Gears equal to their health points. \nCollect all of them!");
		else if (tp == 12)
		{
			hintGO.WyswietlTutka("Allrigth! That's it! You're ready! \nRemember! Collect experience gears, finish every quest and \n visit upgrade screen often!");
			yield return new WaitForSeconds(6);
			hintGO.WyswietlTutka("Somewhere down below... The Warden is waiting for you!!");
			yield return new WaitForSeconds(5);
			WypuscTutka();
		}
		else if (tp == ostatniTut)
		{
			StartCoroutine(Zabij());
		}
	}

	public IEnumerator Zabij()
	{
		// Cleared first, so a later Awake destroys the tutorial unless the level is 1.
		Gracz1Stat.tutorialNowy = false;
		yield return new WaitForSeconds(1);
		Zakoncz();
	}

	public void Zakoncz()
	{
		// Blanks the hint so the last message does not outlive the tutorial.
		hintGO.WyswietlTutka("");
		Destroy(gameObject);
	}
}
