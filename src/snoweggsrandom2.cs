/*
 * Picks one random layout when the scene starts and moves ten objects, paired as numb1/numb11
 * through numb5/numb55, to fixed heights. Both objects of a pair always get the same y, so each
 * pair stays level with itself. Every layout gives each of the five heights (-0.41776, -0.16,
 * 0.078, 0.586 and 0.319) to exactly one pair, so the layouts only reorder the pairs vertically.
 * Only y changes; x and z keep the values set in the scene. All the work happens once in Start,
 * and nothing reads the chosen layout afterwards.
 */
using System;
using UnityEngine;

[Serializable]
public class snoweggsrandom2 : MonoBehaviour {
	/// <summary>
	/// Holds the layout choice. It is written once in Start and is private, so no other script can
	/// read it.
	/// </summary>
	private int rand;

	/// <summary>
	/// numb1 and numb11 form one pair, and numb2/numb22 up to numb5/numb55 form the others. All ten
	/// must be assigned in the Inspector, or Start throws when it reaches an empty one and the
	/// objects after it are not moved.
	/// </summary>
	public GameObject numb1;

	public GameObject numb2;

	public GameObject numb3;

	public GameObject numb4;

	public GameObject numb5;

	public GameObject numb11;

	public GameObject numb22;

	public GameObject numb33;

	public GameObject numb44;

	public GameObject numb55;

	/// <summary>
	/// Runs once, before the first Update. The moves are instant position writes, not an animation.
	/// </summary>
	public virtual void Start()
	{
		// rand picks which fixed height layout below is applied. The draw happens on every scene
		// load, so reloading the scene can give a different arrangement.
		rand = UnityEngine.Random.Range(1, 6);
		// Layout 1 puts pair 1 at -0.41776, pair 2 at -0.16, pair 3 at 0.078, pair 4 at 0.586 and
		// pair 5 at 0.319. The heights are not listed in sorted order: 0.319 lies between 0.078
		// and 0.586, so the pair given 0.586 is the highest, not the one written last.
		if (rand == 1)
		{
			// Transform.position returns a Vector3 struct by value. So y is changed on a local
			// copy and the whole vector is written back, because assigning transform.position.y
			// directly does not compile in C#. The same read, edit and write-back triple repeats
			// for every object below.
			Vector3 position = numb1.transform.position;
			position.y = -0.41776f;
			numb1.transform.position = position;
			// numb11 gets the same y as numb1 so the pair moves together. Keep these two heights
			// equal when editing a layout.
			Vector3 position2 = numb11.transform.position;
			position2.y = -0.41776f;
			numb11.transform.position = position2;
			Vector3 position3 = numb2.transform.position;
			position3.y = -0.16f;
			numb2.transform.position = position3;
			Vector3 position4 = numb22.transform.position;
			position4.y = -0.16f;
			numb22.transform.position = position4;
			Vector3 position5 = numb3.transform.position;
			position5.y = 0.078f;
			numb3.transform.position = position5;
			Vector3 position6 = numb33.transform.position;
			position6.y = 0.078f;
			numb33.transform.position = position6;
			Vector3 position7 = numb4.transform.position;
			position7.y = 0.586f;
			numb4.transform.position = position7;
			Vector3 position8 = numb44.transform.position;
			position8.y = 0.586f;
			numb44.transform.position = position8;
			Vector3 position9 = numb5.transform.position;
			position9.y = 0.319f;
			numb5.transform.position = position9;
			Vector3 position10 = numb55.transform.position;
			position10.y = 0.319f;
			numb55.transform.position = position10;
		}
		else if (rand == 2)
		{
			// Layout 2 reverses the order of the first: pair 5 drops to -0.41776, pair 4 to -0.16,
			// pair 3 stays at 0.078, pair 2 rises to 0.586 and pair 1 sits at 0.319.
			Vector3 position11 = numb5.transform.position;
			position11.y = -0.41776f;
			numb5.transform.position = position11;
			Vector3 position12 = numb55.transform.position;
			position12.y = -0.41776f;
			numb55.transform.position = position12;
			Vector3 position13 = numb4.transform.position;
			position13.y = -0.16f;
			numb4.transform.position = position13;
			Vector3 position14 = numb44.transform.position;
			position14.y = -0.16f;
			numb44.transform.position = position14;
			Vector3 position15 = numb3.transform.position;
			position15.y = 0.078f;
			numb3.transform.position = position15;
			Vector3 position16 = numb33.transform.position;
			position16.y = 0.078f;
			numb33.transform.position = position16;
			Vector3 position17 = numb2.transform.position;
			position17.y = 0.586f;
			numb2.transform.position = position17;
			Vector3 position18 = numb22.transform.position;
			position18.y = 0.586f;
			numb22.transform.position = position18;
			Vector3 position19 = numb1.transform.position;
			position19.y = 0.319f;
			numb1.transform.position = position19;
			Vector3 position20 = numb11.transform.position;
			position20.y = 0.319f;
			numb11.transform.position = position20;
		}
		else if (rand == 3)
		{
			// Layout 3: pair 4 at -0.41776, pair 3 at -0.16, pair 5 at 0.078, pair 1 at 0.586 and
			// pair 2 at 0.319.
			Vector3 position21 = numb4.transform.position;
			position21.y = -0.41776f;
			numb4.transform.position = position21;
			Vector3 position22 = numb44.transform.position;
			position22.y = -0.41776f;
			numb44.transform.position = position22;
			Vector3 position23 = numb3.transform.position;
			position23.y = -0.16f;
			numb3.transform.position = position23;
			Vector3 position24 = numb33.transform.position;
			position24.y = -0.16f;
			numb33.transform.position = position24;
			Vector3 position25 = numb5.transform.position;
			position25.y = 0.078f;
			numb5.transform.position = position25;
			Vector3 position26 = numb55.transform.position;
			position26.y = 0.078f;
			numb55.transform.position = position26;
			Vector3 position27 = numb1.transform.position;
			position27.y = 0.586f;
			numb1.transform.position = position27;
			Vector3 position28 = numb11.transform.position;
			position28.y = 0.586f;
			numb11.transform.position = position28;
			Vector3 position29 = numb2.transform.position;
			position29.y = 0.319f;
			numb2.transform.position = position29;
			Vector3 position30 = numb22.transform.position;
			position30.y = 0.319f;
			numb22.transform.position = position30;
		}
		else if (rand == 4)
		{
			// Layout 4: pair 3 at -0.41776, pair 1 at -0.16, pair 2 at 0.078, pair 5 at 0.586 and
			// pair 4 at 0.319. Worked trace: with rand 4, numb1 placed at y 2.0 in the scene ends
			// at y -0.16 with its x and z untouched, and numb11 lands at the same -0.16.
			Vector3 position31 = numb3.transform.position;
			position31.y = -0.41776f;
			numb3.transform.position = position31;
			Vector3 position32 = numb33.transform.position;
			position32.y = -0.41776f;
			numb33.transform.position = position32;
			Vector3 position33 = numb1.transform.position;
			position33.y = -0.16f;
			numb1.transform.position = position33;
			Vector3 position34 = numb11.transform.position;
			position34.y = -0.16f;
			numb11.transform.position = position34;
			Vector3 position35 = numb2.transform.position;
			position35.y = 0.078f;
			numb2.transform.position = position35;
			Vector3 position36 = numb22.transform.position;
			position36.y = 0.078f;
			numb22.transform.position = position36;
			Vector3 position37 = numb5.transform.position;
			position37.y = 0.586f;
			numb5.transform.position = position37;
			Vector3 position38 = numb55.transform.position;
			position38.y = 0.586f;
			numb55.transform.position = position38;
			Vector3 position39 = numb4.transform.position;
			position39.y = 0.319f;
			numb4.transform.position = position39;
			Vector3 position40 = numb44.transform.position;
			position40.y = 0.319f;
			numb44.transform.position = position40;
		}
		else if (rand == 5)
		{
			Vector3 position41 = numb2.transform.position;
			position41.y = -0.41776f;
			numb2.transform.position = position41;
			Vector3 position42 = numb22.transform.position;
			position42.y = -0.41776f;
			numb22.transform.position = position42;
			Vector3 position43 = numb5.transform.position;
			position43.y = -0.16f;
			numb5.transform.position = position43;
			Vector3 position44 = numb55.transform.position;
			position44.y = -0.16f;
			numb55.transform.position = position44;
			Vector3 position45 = numb1.transform.position;
			position45.y = 0.078f;
			numb1.transform.position = position45;
			Vector3 position46 = numb11.transform.position;
			position46.y = 0.078f;
			numb11.transform.position = position46;
			Vector3 position47 = numb4.transform.position;
			position47.y = 0.586f;
			numb4.transform.position = position47;
			Vector3 position48 = numb44.transform.position;
			position48.y = 0.586f;
			numb44.transform.position = position48;
			Vector3 position49 = numb3.transform.position;
			position49.y = 0.319f;
			numb3.transform.position = position49;
			Vector3 position50 = numb33.transform.position;
			position50.y = 0.319f;
			numb33.transform.position = position50;
		}
	}
}
