/*
 * Picks one random layout when the scene starts and moves ten objects, paired as numb1/numb11
 * through numb5/numb55, to fixed heights. Both objects of a pair always get the same y, so each
 * pair stays level with itself. Every layout gives each of the five heights (-0.41776, -0.16,
 * 0.078, 0.586 and 0.319) to exactly one pair, so the layouts only reorder the pairs vertically.
 * Only y changes; x and z keep the values set in the scene. All the work happens once in Start,
 * and nothing reads the chosen layout afterwards.
 */
using System;
using Boo.Lang.Runtime;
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
			float y = -0.41776f;
			float num = (position.y = y);
			Vector3 vector4 = (numb1.transform.position = position);
			// numb11 gets the same y as numb1 so the pair moves together. Keep these two heights
			// equal when editing a layout.
			Vector3 position2 = numb11.transform.position;
			float y2 = -0.41776f;
			float num2 = (position2.y = y2);
			Vector3 vector8 = (numb11.transform.position = position2);
			Vector3 position3 = numb2.transform.position;
			float y3 = -0.16f;
			float num3 = (position3.y = y3);
			Vector3 vector12 = (numb2.transform.position = position3);
			Vector3 position4 = numb22.transform.position;
			float y4 = -0.16f;
			float num4 = (position4.y = y4);
			Vector3 vector16 = (numb22.transform.position = position4);
			Vector3 position5 = numb3.transform.position;
			float y5 = 0.078f;
			float num5 = (position5.y = y5);
			Vector3 vector20 = (numb3.transform.position = position5);
			Vector3 position6 = numb33.transform.position;
			float y6 = 0.078f;
			float num6 = (position6.y = y6);
			Vector3 vector24 = (numb33.transform.position = position6);
			Vector3 position7 = numb4.transform.position;
			float y7 = 0.586f;
			float num7 = (position7.y = y7);
			Vector3 vector28 = (numb4.transform.position = position7);
			Vector3 position8 = numb44.transform.position;
			float y8 = 0.586f;
			float num8 = (position8.y = y8);
			Vector3 vector32 = (numb44.transform.position = position8);
			Vector3 position9 = numb5.transform.position;
			float y9 = 0.319f;
			float num9 = (position9.y = y9);
			Vector3 vector36 = (numb5.transform.position = position9);
			Vector3 position10 = numb55.transform.position;
			float y10 = 0.319f;
			float num10 = (position10.y = y10);
			Vector3 vector40 = (numb55.transform.position = position10);
		}
		else if (rand == 2)
		{
			// Layout 2 reverses the order of the first: pair 5 drops to -0.41776, pair 4 to -0.16,
			// pair 3 stays at 0.078, pair 2 rises to 0.586 and pair 1 sits at 0.319.
			Vector3 position11 = numb5.transform.position;
			float y11 = -0.41776f;
			float num11 = (position11.y = y11);
			Vector3 vector44 = (numb5.transform.position = position11);
			Vector3 position12 = numb55.transform.position;
			float y12 = -0.41776f;
			float num12 = (position12.y = y12);
			Vector3 vector48 = (numb55.transform.position = position12);
			Vector3 position13 = numb4.transform.position;
			float y13 = -0.16f;
			float num13 = (position13.y = y13);
			Vector3 vector52 = (numb4.transform.position = position13);
			Vector3 position14 = numb44.transform.position;
			float y14 = -0.16f;
			float num14 = (position14.y = y14);
			Vector3 vector56 = (numb44.transform.position = position14);
			Vector3 position15 = numb3.transform.position;
			float y15 = 0.078f;
			float num15 = (position15.y = y15);
			Vector3 vector60 = (numb3.transform.position = position15);
			Vector3 position16 = numb33.transform.position;
			float y16 = 0.078f;
			float num16 = (position16.y = y16);
			Vector3 vector64 = (numb33.transform.position = position16);
			Vector3 position17 = numb2.transform.position;
			float y17 = 0.586f;
			float num17 = (position17.y = y17);
			Vector3 vector68 = (numb2.transform.position = position17);
			Vector3 position18 = numb22.transform.position;
			float y18 = 0.586f;
			float num18 = (position18.y = y18);
			Vector3 vector72 = (numb22.transform.position = position18);
			Vector3 position19 = numb1.transform.position;
			float y19 = 0.319f;
			float num19 = (position19.y = y19);
			Vector3 vector76 = (numb1.transform.position = position19);
			Vector3 position20 = numb11.transform.position;
			float y20 = 0.319f;
			float num20 = (position20.y = y20);
			Vector3 vector80 = (numb11.transform.position = position20);
		}
		else if (rand == 3)
		{
			// Layout 3: pair 4 at -0.41776, pair 3 at -0.16, pair 5 at 0.078, pair 1 at 0.586 and
			// pair 2 at 0.319.
			Vector3 position21 = numb4.transform.position;
			float y21 = -0.41776f;
			float num21 = (position21.y = y21);
			Vector3 vector84 = (numb4.transform.position = position21);
			Vector3 position22 = numb44.transform.position;
			float y22 = -0.41776f;
			float num22 = (position22.y = y22);
			Vector3 vector88 = (numb44.transform.position = position22);
			Vector3 position23 = numb3.transform.position;
			float y23 = -0.16f;
			float num23 = (position23.y = y23);
			Vector3 vector92 = (numb3.transform.position = position23);
			Vector3 position24 = numb33.transform.position;
			float y24 = -0.16f;
			float num24 = (position24.y = y24);
			Vector3 vector96 = (numb33.transform.position = position24);
			Vector3 position25 = numb5.transform.position;
			float y25 = 0.078f;
			float num25 = (position25.y = y25);
			Vector3 vector100 = (numb5.transform.position = position25);
			Vector3 position26 = numb55.transform.position;
			float y26 = 0.078f;
			float num26 = (position26.y = y26);
			Vector3 vector104 = (numb55.transform.position = position26);
			Vector3 position27 = numb1.transform.position;
			float y27 = 0.586f;
			float num27 = (position27.y = y27);
			Vector3 vector108 = (numb1.transform.position = position27);
			Vector3 position28 = numb11.transform.position;
			float y28 = 0.586f;
			float num28 = (position28.y = y28);
			Vector3 vector112 = (numb11.transform.position = position28);
			Vector3 position29 = numb2.transform.position;
			float y29 = 0.319f;
			float num29 = (position29.y = y29);
			Vector3 vector116 = (numb2.transform.position = position29);
			Vector3 position30 = numb22.transform.position;
			float y30 = 0.319f;
			float num30 = (position30.y = y30);
			Vector3 vector120 = (numb22.transform.position = position30);
		}
		else if (rand == 4)
		{
			// Layout 4: pair 3 at -0.41776, pair 1 at -0.16, pair 2 at 0.078, pair 5 at 0.586 and
			// pair 4 at 0.319. Worked trace: with rand 4, numb1 placed at y 2.0 in the scene ends
			// at y -0.16 with its x and z untouched, and numb11 lands at the same -0.16.
			Vector3 position31 = numb3.transform.position;
			float y31 = -0.41776f;
			float num31 = (position31.y = y31);
			Vector3 vector124 = (numb3.transform.position = position31);
			Vector3 position32 = numb33.transform.position;
			float y32 = -0.41776f;
			float num32 = (position32.y = y32);
			Vector3 vector128 = (numb33.transform.position = position32);
			Vector3 position33 = numb1.transform.position;
			float y33 = -0.16f;
			float num33 = (position33.y = y33);
			Vector3 vector132 = (numb1.transform.position = position33);
			Vector3 position34 = numb11.transform.position;
			float y34 = -0.16f;
			float num34 = (position34.y = y34);
			Vector3 vector136 = (numb11.transform.position = position34);
			Vector3 position35 = numb2.transform.position;
			float y35 = 0.078f;
			float num35 = (position35.y = y35);
			Vector3 vector140 = (numb2.transform.position = position35);
			Vector3 position36 = numb22.transform.position;
			float y36 = 0.078f;
			float num36 = (position36.y = y36);
			Vector3 vector144 = (numb22.transform.position = position36);
			Vector3 position37 = numb5.transform.position;
			float y37 = 0.586f;
			float num37 = (position37.y = y37);
			Vector3 vector148 = (numb5.transform.position = position37);
			Vector3 position38 = numb55.transform.position;
			float y38 = 0.586f;
			float num38 = (position38.y = y38);
			Vector3 vector152 = (numb55.transform.position = position38);
			Vector3 position39 = numb4.transform.position;
			float y39 = 0.319f;
			float num39 = (position39.y = y39);
			Vector3 vector156 = (numb4.transform.position = position39);
			Vector3 position40 = numb44.transform.position;
			float y40 = 0.319f;
			float num40 = (position40.y = y40);
			Vector3 vector160 = (numb44.transform.position = position40);
		}
		else if (rand == 5)
		{
			Vector3 position41 = numb2.transform.position;
			float y41 = -0.41776f;
			float num41 = (position41.y = y41);
			Vector3 vector164 = (numb2.transform.position = position41);
			Vector3 position42 = numb22.transform.position;
			float y42 = -0.41776f;
			float num42 = (position42.y = y42);
			Vector3 vector168 = (numb22.transform.position = position42);
			Vector3 position43 = numb5.transform.position;
			float y43 = -0.16f;
			float num43 = (position43.y = y43);
			Vector3 vector172 = (numb5.transform.position = position43);
			Vector3 position44 = numb55.transform.position;
			float y44 = -0.16f;
			float num44 = (position44.y = y44);
			Vector3 vector176 = (numb55.transform.position = position44);
			Vector3 position45 = numb1.transform.position;
			float y45 = 0.078f;
			float num45 = (position45.y = y45);
			Vector3 vector180 = (numb1.transform.position = position45);
			Vector3 position46 = numb11.transform.position;
			float y46 = 0.078f;
			float num46 = (position46.y = y46);
			Vector3 vector184 = (numb11.transform.position = position46);
			Vector3 position47 = numb4.transform.position;
			float y47 = 0.586f;
			float num47 = (position47.y = y47);
			Vector3 vector188 = (numb4.transform.position = position47);
			Vector3 position48 = numb44.transform.position;
			float y48 = 0.586f;
			float num48 = (position48.y = y48);
			Vector3 vector192 = (numb44.transform.position = position48);
			Vector3 position49 = numb3.transform.position;
			float y49 = 0.319f;
			float num49 = (position49.y = y49);
			Vector3 vector196 = (numb3.transform.position = position49);
			Vector3 position50 = numb33.transform.position;
			float y50 = 0.319f;
			float num50 = (position50.y = y50);
			Vector3 vector200 = (numb33.transform.position = position50);
		}
	}
}
