/*
 * At start, gives five snowmen a random vertical order. A roll from 1 to 5 picks one of five fixed
 * arrangements. Each arrangement hands the same five heights, 0.585, 0.351, 0.089, -0.183 and
 * -0.436, to the five snowmen in a different order, so every snowman gets exactly one height. Only
 * y changes; each snowman keeps its x and z.
 */
using UnityEngine;

[System.Serializable]
public class choosesnowmanbackslide : MonoBehaviour
{
public GameObject snowman1;
public GameObject snowman2;
public GameObject snowman3;
public GameObject snowman4;
public GameObject snowman5;

/// <summary>
/// Holds the roll that chooses the arrangement; it is set once, in Start.
/// </summary>
private int rand1;

public void Start () {
// Range(1,6) leaves out 6, so rand1 is 1 to 5 and always matches one branch.
rand1=Random.Range(1,6);


// Arrangement 1 goes from top to bottom as snowman1 to snowman5, in field order.
if(rand1==1){

// position returns a copy of a Vector3 struct, so the code edits y on the copy and then writes the
// whole vector back; setting position.y directly would not compile.
float _q = 0.585f;
Vector3 _c = snowman1.transform.position;
_c.y = _q;
snowman1.transform.position = _c;

float _q1 = 0.351f;
Vector3 _c1 = snowman2.transform.position;
_c1.y = _q1;
snowman2.transform.position = _c1;

float _q2 = 0.089f;
Vector3 _c2 = snowman3.transform.position;
_c2.y = _q2;
snowman3.transform.position = _c2;

float _q3 = -0.183f;
Vector3 _c3 = snowman4.transform.position;
_c3.y = _q3;
snowman4.transform.position = _c3;

float _q4 = -0.436f;
Vector3 _c4 = snowman5.transform.position;
_c4.y = _q4;
snowman5.transform.position = _c4;

}
else if(rand1==2){
     
// Arrangement 2 is arrangement 1 reversed: snowman5 at the top, snowman1 at the bottom.
float _q5 = 0.585f;
Vector3 _c5 = snowman5.transform.position;
_c5.y = _q5;
snowman5.transform.position = _c5;

float _q6 = 0.351f;
Vector3 _c6 = snowman4.transform.position;
_c6.y = _q6;
snowman4.transform.position = _c6;

float _q7 = 0.089f;
Vector3 _c7 = snowman3.transform.position;
_c7.y = _q7;
snowman3.transform.position = _c7;

float _q8 = -0.183f;
Vector3 _c8 = snowman2.transform.position;
_c8.y = _q8;
snowman2.transform.position = _c8;

float _q9 = -0.436f;
Vector3 _c9 = snowman1.transform.position;
_c9.y = _q9;
snowman1.transform.position = _c9;
}
else if(rand1==3){

// Arrangement 3 from top to bottom: snowman3, 1, 5, 2, 4.
float _q10 = 0.585f;
Vector3 _c10 = snowman3.transform.position;
_c10.y = _q10;
snowman3.transform.position = _c10;

float _q11 = 0.351f;
Vector3 _c11 = snowman1.transform.position;
_c11.y = _q11;
snowman1.transform.position = _c11;

float _q12 = 0.089f;
Vector3 _c12 = snowman5.transform.position;
_c12.y = _q12;
snowman5.transform.position = _c12;

float _q13 = -0.183f;
Vector3 _c13 = snowman2.transform.position;
_c13.y = _q13;
snowman2.transform.position = _c13;

float _q14 = -0.436f;
Vector3 _c14 = snowman4.transform.position;
_c14.y = _q14;
snowman4.transform.position = _c14;
}
else if(rand1==4){
// Arrangement 4 from top to bottom: snowman2, 4, 1, 5, 3.
float _q15 = 0.585f;
Vector3 _c15 = snowman2.transform.position;
_c15.y = _q15;
snowman2.transform.position = _c15;

float _q16 = 0.351f;
Vector3 _c16 = snowman4.transform.position;
_c16.y = _q16;
snowman4.transform.position = _c16;

float _q17 = 0.089f;
Vector3 _c17 = snowman1.transform.position;
_c17.y = _q17;
snowman1.transform.position = _c17;

float _q18 = -0.183f;
Vector3 _c18 = snowman5.transform.position;
_c18.y = _q18;
snowman5.transform.position = _c18;

float _q19 = -0.436f;
Vector3 _c19 = snowman3.transform.position;
_c19.y = _q19;
snowman3.transform.position = _c19;

}
else if(rand1==5){
// Arrangement 5 from top to bottom: snowman4, 5, 3, 1, 2.
float _q20 = 0.585f;
Vector3 _c20 = snowman4.transform.position;
_c20.y = _q20;
snowman4.transform.position = _c20;

float _q21 = 0.351f;
Vector3 _c21 = snowman5.transform.position;
_c21.y = _q21;
snowman5.transform.position = _c21;

float _q22 = 0.089f;
Vector3 _c22 = snowman3.transform.position;
_c22.y = _q22;
snowman3.transform.position = _c22;

float _q23 = -0.183f;
Vector3 _c23 = snowman1.transform.position;
_c23.y = _q23;
snowman1.transform.position = _c23;

float _q24 = -0.436f;
Vector3 _c24 = snowman2.transform.position;
_c24.y = _q24;
snowman2.transform.position = _c24;
}

}

}
