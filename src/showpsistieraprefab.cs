/*
 * Spawns one of many prefab objects each time an object tagged "woman" enters this object's
 * trigger, then moves this object and the porta object forward along z so the next spawn happens
 * further on. OnTriggerEnter first sets count from the static SCORE.score: a small pool of values
 * while the score is below 40, a boss value inside a score window that rises with polaplasio1, and
 * the full range 0 to 58 otherwise. A long if-else chain then maps count to one prefab, a fixed x
 * and y, and z offsets for the spawn and for the forward step. Calls share count, polaplasio1 and
 * the positions of this transform and porta, and each spawn is placed relative to where the
 * previous call left this object.
 */
using UnityEngine;

[System.Serializable]

public class showpsistieraprefab : MonoBehaviour {
/// <summary>
/// Prefab references assigned in the Unity inspector; the number beside a field is the count value
/// whose branch in OnTriggerEnter instantiates it.
/// </summary>
public GameObject gasstoveeasy;
public GameObject prefab; //41
public GameObject prefab2; //15
public GameObject prefab3; //14
public GameObject gasstoveknives;
public GameObject bossbench; //53
public GameObject bossbench2; //54
public GameObject bossbench3;
public GameObject bench2; //26
public GameObject bench2withfewknives; //7
/// <summary>
/// Has no number because the final else spawns it, for any count no earlier branch matches.
/// </summary>
public GameObject tablenew2;
public GameObject gas1; //16
public GameObject table1; //17
public GameObject table1knives; //27
public GameObject table1withfewknives; //8
public GameObject grill; //18
public GameObject counter; //19
public GameObject counter2; //20
public GameObject counterwithbuns; //21
public GameObject counterwithfewbuns; //1
public GameObject counterwithpot; //22
public GameObject counterwithknives; //24
public GameObject counterwithfewknives; //3
public GameObject counterwithknivesandbuns; //23
public GameObject counterwithfewknivesandbuns; //2
public GameObject tablenew2withknives; //25
public GameObject tablenew2withfewknives; //4
public GameObject counter2randomspatoyles; //28
public GameObject counter2randomtoaster; //29
public GameObject counter2randomspatoyla; //30
public GameObject counter2randomtorches; //31
public GameObject gasstovetorches;
public GameObject table1withspatules; //32
public GameObject table1withfewspatules; //9
public GameObject tablenew2withspatules; //33
public GameObject benchwithspatules; //34
public GameObject benchwithblastris; //35
public GameObject benchwithfewblastris; //10
public GameObject counteranimationblastris; //36
public GameObject counterblastrisandfood; //37
public GameObject counterfewblastrisandfood; //11
public GameObject gasstovewithblastris;
public GameObject table1withblastris; //38
public GameObject tablenew2withblastris; //39
public GameObject benchwithblastrisandknives; //40
public GameObject gasstovewithblastrisandknives;
public GameObject choppingboard; //42
public GameObject choppingfewboard; //12
public GameObject choppingboardrandom; //43
public GameObject choppingfruits; //44
public GameObject choppingfewfruits; //13
public GameObject choppingtomato; //46
public GameObject choppingmeat; //47
public GameObject tablenew2chopsticks; //45
/// <summary>
/// Never instantiated here; every branch moves it so its z sits 5 past this object's new z, leaving
/// its x and y where they were.
/// </summary>
public GameObject porta;
public GameObject choppingmeatmega; //48
public GameObject choppingbuns; //49
public GameObject choppingbunseasy; //5
public GameObject toaster; //50
public GameObject toastersudden; //57
public GameObject toasterboss; //55
public GameObject toasterboss2; //56
public GameObject toaster2kind; //6
public GameObject toasterwith2buns; //51
public GameObject toasterknives; //58
public GameObject toasterkniveseasy; //0
public GameObject tablewithrandomtoaster; //52


/// <summary>
/// Chooses the branch for the current trigger. It is public, so Unity serializes it and shows it in
/// the inspector, but every path through OnTriggerEnter overwrites it before the chain reads it, so
/// values set in Start or the inspector never pick a branch.
/// </summary>
public int count;

/// <summary>
/// Runs once before the first frame update.
/// </summary>
void Start(){

// Random.Range with int arguments excludes the upper bound, so this gives 1 to 44.
count=Random.Range(1,45);

// Resets the boss window multiplier, so the first boss window is a score strictly between 40 and
// 52.
polaplasio1=1;

}

/// <summary>
/// Empty per-frame callback; all spawning is driven by OnTriggerEnter.
/// </summary>
void Update () {



}

/// <summary>
/// Unity calls this when another collider enters this object's trigger collider; only entries by an
/// object tagged "woman" do anything and every other collider is ignored.
/// </summary>
void OnTriggerEnter (Collider other) {

// Tag comparison with == is an exact, case-sensitive string match.
if(other.tag=="woman"){

// Three selection rules are checked in order against SCORE.score. Below 40, Random.Range(0,14)
// gives 0 to 13. Strictly between polaplasio1*40 and polaplasio1*52, a boss value 53 to 56 is
// chosen. Anything else, including a score of exactly 40 and any score past the current window,
// takes the final else, which draws Random.Range(0,59), giving 0 to 58.
if(SCORE.score<40)
count=Random.Range(0,14);
else if(SCORE.score>polaplasio1*40 && SCORE.score<polaplasio1*52){
// Draws 1 to 10 to weight the boss choice. Above a score of 80, 2, 5 or 8 become 54, 3, 6 or 9
// become 55, 10 becomes 56, and 1, 4 or 7 fall through to 53. The odds are 3 in 10 for 54, 3 in 10
// for 55, 1 in 10 for 56 and 3 in 10 for 53.
count=Random.Range(1,11);

// At or below 80 none of these three checks fires. In the first window (score between 40 and 52)
// the result is therefore always 53. Every later window starts at 80 or more, so the test is
// always true there.
if(count==2 || count==5 || count==8)
if(SCORE.score>80)
count=54;

// The nested ifs have no braces: the inner if is the whole body of the outer one, and there is no
// else, so an unmatched count is left as drawn.
if(count==3 || count==6 || count==9)
if(SCORE.score>80)
count=55;

// Only the draw 10 maps to 56, so this boss appears one time in ten once the score is above 80.
if(count==10)
if(SCORE.score>80)
count=56;

// Catch-all for this branch: any draw not already turned into 54, 55 or 56 becomes 53. The order
// matters, because running this test first would turn every draw into 53 before the other checks
// saw it.
if(count!=54 && count!=55 && count!=56)
count=53;

// Raising the multiplier moves the window for the next trigger: 40 to 52, then 80 to 104, then 120
// to 156, then 160 to 208. It rises only when a trigger lands inside the current window. If the
// score passes 52 with no trigger inside that window, the multiplier stays at 1 and later triggers
// take the final else, whose 0 to 58 draw can reach every branch, bosses included.
polaplasio1=polaplasio1+1;
}
else
count=Random.Range(0,59);

// Every branch follows one pattern. It instantiates a prefab at a fixed x and y, with z offset
// from this object's current z. It then pushes this object forward along z by a step set per
// branch, and finally puts porta 5 beyond the new z. Trace for count 14 with this object at z
// 1000: prefab3 appears at z 1060, this object moves to 1076 and porta moves to 1081.
if(count==14){
 // new Quaternion(0,90,0,0) passes raw x, y, z and w components, not Euler angles; every branch
 // passes this same value.
 Instantiate (prefab3, new Vector3(1039.0f,9.5033f, transform.position.z + 60),new Quaternion(0,90,0,0));
 // The step is measured from the z before the move, so it does not depend on the spawn offset of
 // 60 used above.
 float polapla = transform.position.z + 76;
 // transform.position returns a Vector3 copy, and C# does not allow assigning to .z of a returned
 // struct. The code therefore copies the vector, edits its z and writes the whole vector back.
 Vector3 polapla2 = transform.position;
   polapla2.z = polapla;
   transform.position = polapla2;
   // This reads z after the move, so porta follows the new position. Setting porta before moving
   // this object would leave it 76 units short, at 1005 instead of 1081 in the trace above.
   float polapla3 = transform.position.z + 5;
 // Only porta's z is replaced; the same copy, edit and write-back is needed for its position.
 Vector3 polapla4 = porta.transform.position;
   polapla4.z = polapla3;
   porta.transform.position = polapla4;
}

else if(count==15){
 // Bench-style branches 15, 26, 7, 10, 34, 35 and 40 share x 1038, y -34.232, a spawn offset of
 // 100 and a step of 180. For count 15 at z 1000, prefab2 appears at 1100, this object moves to
 // 1180 and porta to 1185.
 Instantiate (prefab2, new Vector3(1038.0f,-34.232f, transform.position.z + 100),new Quaternion(0,90,0,0));
 float polapla5 = transform.position.z + 180;
 Vector3 polapla6 = transform.position;
   polapla6.z = polapla5;
   transform.position = polapla6;
  float polapla7 = transform.position.z + 5;
 Vector3 polapla8 = porta.transform.position;
   polapla8.z = polapla7;
   porta.transform.position = polapla8;
}

else if(count==16){
 // This is the shortest step in the chain: gas1 spawns 34 ahead and this object moves 53. From z
 // 200 the spawn is at 234, the object ends at 253 and porta at 258.
 Instantiate (gas1, new Vector3(1038,4.3089f, transform.position.z + 34),new Quaternion(0,90,0,0));
 float polapla9 = transform.position.z + 53;
 Vector3 polapla10 = transform.position;
   polapla10.z = polapla9;
   transform.position = polapla10;
  float polapla11 = transform.position.z + 5;
 Vector3 polapla12 = porta.transform.position;
   polapla12.z = polapla11;
   porta.transform.position = polapla12;
}

else if(count==17){
 // Branches 17, 8, 9, 27, 32 and 38 use x 679.11 rather than the 1036 to 1040 range of the others.
 // They spawn 180 ahead but step only 87, so from z 1000 the spawn lands at 1180, beyond this
 // object's new z of 1087.
 Instantiate (table1, new Vector3(679.11f,-29.779f, transform.position.z + 180),new Quaternion(0,90,0,0));
 float polapla13 = transform.position.z + 87;
 Vector3 polapla14 = transform.position;
   polapla14.z = polapla13;
   transform.position = polapla14;
   float polapla15 = transform.position.z + 5;
 Vector3 polapla16 = porta.transform.position;
   polapla16.z = polapla15;
   porta.transform.position = polapla16;
}

else if(count==18){
 // The grill spawns 50 ahead at y 3.3501, and this object steps 93.
 Instantiate (grill, new Vector3(1039.7f,3.3501f, transform.position.z + 50),new Quaternion(0,90,0,0));
 float polapla17 = transform.position.z + 93;
 Vector3 polapla18 = transform.position;
   polapla18.z = polapla17;
   transform.position = polapla18;
   float polapla19 = transform.position.z + 5;
 Vector3 polapla20 = porta.transform.position;
   polapla20.z = polapla19;
   porta.transform.position = polapla20;
}

else if(count==19){
 // Counter-style branches share x 1040.4, y 4.3096, a spawn offset of 70 and a step of 130. This
 // is the largest group: 19 to 24, 0 to 3, 6, 11, 28 to 31, 36, 37, 50, 51 and 55 to 58. From z
 // 1000 the spawn is at 1070, the object moves to 1130 and porta to 1135.
 Instantiate (counter, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21 = transform.position.z + 130;
 Vector3 polapla21a = transform.position;
   polapla21a.z = polapla21;
   transform.position = polapla21a;
   float polapla21b = transform.position.z + 5;
 Vector3 polapla21c = porta.transform.position;
   polapla21c.z = polapla21b;
   porta.transform.position = polapla21c;
}

else if(count==20){
 Instantiate (counter2, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21d = transform.position.z + 130;
 Vector3 polapla21f = transform.position;
   polapla21f.z = polapla21d;
   transform.position = polapla21f;
   float polapla21g = transform.position.z + 5;
 Vector3 polapla21h = porta.transform.position;
   polapla21h.z = polapla21g;
   porta.transform.position = polapla21h;
}

else if(count==21){
 Instantiate (counterwithbuns, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21i = transform.position.z + 130;
 Vector3 polapla21j = transform.position;
   polapla21j.z = polapla21i;
   transform.position = polapla21j;
   float polapla21k = transform.position.z + 5;
 Vector3 polapla21l = porta.transform.position;
   polapla21l.z = polapla21k;
   porta.transform.position = polapla21l;
}

else if(count==22){
 Instantiate (counterwithpot, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21m = transform.position.z + 130;
 Vector3 polapla21n = transform.position;
   polapla21n.z = polapla21m;
   transform.position = polapla21n;
   float polapla21o = transform.position.z + 5;
 Vector3 polapla21p = porta.transform.position;
   polapla21p.z = polapla21o;
   porta.transform.position = polapla21p;
}

else if(count==23){
 Instantiate (counterwithknivesandbuns, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21q = transform.position.z + 130;
 Vector3 polapla21r = transform.position;
   polapla21r.z = polapla21q;
   transform.position = polapla21r;
   float polapla21s = transform.position.z + 5;
 Vector3 polapla21t = porta.transform.position;
   polapla21t.z = polapla21s;
   porta.transform.position = polapla21t;
}

else if(count==24){
 Instantiate (counterwithknives, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21u = transform.position.z + 130;
 Vector3 polapla21v = transform.position;
   polapla21v.z = polapla21u;
   transform.position = polapla21v;
   float polapla21w = transform.position.z + 5;
 Vector3 polapla21x = porta.transform.position;
   polapla21x.z = polapla21w;
   porta.transform.position = polapla21x;
}

else if(count==25){
 // Branches 25, 4, 33, 39 and 45 and the final else share the count 14 layout: x 1039, y 9.5033,
 // offset 60 and step 76.
 Instantiate (tablenew2withknives, new Vector3(1039,9.5033f, transform.position.z + 60),new Quaternion(0,90,0,0));
 float polapla21y = transform.position.z + 76;
 Vector3 polapla21z = transform.position;
   polapla21z.z = polapla21y;
   transform.position = polapla21z;
   float polapla21aa = transform.position.z + 5;
 Vector3 polapla21ab = porta.transform.position;
   polapla21ab.z = polapla21aa;
   porta.transform.position = polapla21ab;
}

else if(count==26){
 Instantiate (bench2, new Vector3(1038,-34.232f, transform.position.z + 100),new Quaternion(0,90,0,0));
 float polapla21ac = transform.position.z + 180;
 Vector3 polapla21ad = transform.position;
   polapla21ad.z = polapla21ac;
   transform.position = polapla21ad;
  float polapla21ae = transform.position.z + 5;
 Vector3 polapla21af = porta.transform.position;
   polapla21af.z = polapla21ae;
   porta.transform.position = polapla21af;
}

else if(count==0){
 // The below-40 draw can only give counts 0 to 13, so while the score is under 40 only these
 // fourteen branches run. The same values can also come from the 0 to 58 draw.
 Instantiate (toasterkniveseasy, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21ag = transform.position.z + 130;
 Vector3 polapla21ah = transform.position;
   polapla21ah.z = polapla21ag;
   transform.position = polapla21ah;
   float polapla21ai = transform.position.z + 5;
 Vector3 polapla21aj = porta.transform.position;
   polapla21aj.z = polapla21ai;
   porta.transform.position = polapla21aj;
}

else if(count==1){
 Instantiate (counterwithfewbuns, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21ak = transform.position.z + 130;
 Vector3 polapla21al = transform.position;
   polapla21al.z = polapla21ak;
   transform.position = polapla21al;
   float polapla21am = transform.position.z + 5;
 Vector3 polapla21an = porta.transform.position;
   polapla21an.z = polapla21am;
   porta.transform.position = polapla21an;
}

else if(count==2){
 Instantiate (counterwithfewknivesandbuns, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21ao = transform.position.z + 130;
 Vector3 polapla21ap = transform.position;
   polapla21ap.z = polapla21ao;
   transform.position = polapla21ap;
   float polapla21aq = transform.position.z + 5;
 Vector3 polapla21ar = porta.transform.position;
   polapla21ar.z = polapla21aq;
   porta.transform.position = polapla21ar;
}

else if(count==3){
 Instantiate (counterwithfewknives, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21as = transform.position.z + 130;
 Vector3 polapla21at = transform.position;
   polapla21at.z = polapla21as;
   transform.position = polapla21at;
   float polapla21au = transform.position.z + 5;
 Vector3 polapla21av = porta.transform.position;
   polapla21av.z = polapla21au;
   porta.transform.position = polapla21av;
}

else if(count==4){
 Instantiate (tablenew2withfewknives, new Vector3(1039,9.5033f, transform.position.z + 60),new Quaternion(0,90,0,0));
 float polapla21aw = transform.position.z + 76;
 Vector3 polapla21ax = transform.position;
   polapla21ax.z = polapla21aw;
   transform.position = polapla21ax;
   float polapla21ay = transform.position.z + 5;
 Vector3 polapla21az = porta.transform.position;
   polapla21az.z = polapla21ay;
   porta.transform.position = polapla21az;
}

else if(count==5){
 // Count 5 uses the chopping layout at x 1036.409 instead of 1037.4, with y -4.6577, offset 60 and
 // step 130; counts 47 and 49 use the same x.
 Instantiate (choppingbunseasy, new Vector3(1036.409f,-4.6577f, transform.position.z + 60),new Quaternion(0,90,0,0));
 float polapla21ba = transform.position.z + 130;
 Vector3 polapla21bb = transform.position;
   polapla21bb.z = polapla21ba;
   transform.position = polapla21bb;
   float polapla21bc = transform.position.z + 5;
 Vector3 polapla21bd = porta.transform.position;
   polapla21bd.z = polapla21bc;
   porta.transform.position = polapla21bd;
}

else if(count==6){
 Instantiate (toaster2kind, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21be = transform.position.z + 130;
 Vector3 polapla21bf = transform.position;
   polapla21bf.z = polapla21be;
   transform.position = polapla21bf;
   float polapla21bg = transform.position.z + 5;
 Vector3 polapla21bh = porta.transform.position;
   polapla21bh.z = polapla21bg;
   porta.transform.position = polapla21bh;
}

else if(count==7){
 Instantiate (bench2withfewknives, new Vector3(1038,-34.232f, transform.position.z + 100),new Quaternion(0,90,0,0));
 float polapla21bi = transform.position.z + 180;
 Vector3 polapla21bj = transform.position;
   polapla21bj.z = polapla21bi;
   transform.position = polapla21bj;
  float polapla21bk = transform.position.z + 5;
 Vector3 polapla21bl = porta.transform.position;
   polapla21bl.z = polapla21bk;
   porta.transform.position = polapla21bl;
}

else if(count==8){
 Instantiate (table1withfewknives, new Vector3(679.11f,-29.779f, transform.position.z + 180),new Quaternion(0,90,0,0));
 float polapla21bm = transform.position.z + 87;
 Vector3 polapla21bn = transform.position;
   polapla21bn.z = polapla21bm;
   transform.position = polapla21bn;
   float polapla21bo = transform.position.z + 5;
 Vector3 polapla21bp = porta.transform.position;
   polapla21bp.z = polapla21bo;
   porta.transform.position = polapla21bp;
}

else if(count==9){
 Instantiate (table1withfewspatules, new Vector3(679.11f,-29.779f, transform.position.z + 180),new Quaternion(0,90,0,0));
 float polapla21bq = transform.position.z + 87;
 Vector3 polapla21br = transform.position;
   polapla21br.z = polapla21bq;
   transform.position = polapla21br;
   float polapla21bs = transform.position.z + 5;
 Vector3 polapla21bt = porta.transform.position;
   polapla21bt.z = polapla21bs;
   porta.transform.position = polapla21bt;
}

else if(count==10){
 // The window branch also draws 10, but it always replaces that value with 56 or 53 before this
 // chain runs. This branch is therefore reached only from the below-40 draw or the 0 to 58 draw.
 Instantiate (benchwithfewblastris, new Vector3(1038,-34.232f, transform.position.z + 100),new Quaternion(0,90,0,0));
 float polapla21bu = transform.position.z + 180;
 Vector3 polapla21bv = transform.position;
   polapla21bv.z = polapla21bu;
   transform.position = polapla21bv;
  float polapla21bw = transform.position.z + 5;
 Vector3 polapla21bx = porta.transform.position;
   polapla21bx.z = polapla21bw;
   porta.transform.position = polapla21bx;
}

else if(count==11){
 Instantiate (counterfewblastrisandfood, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21by = transform.position.z + 130;
 Vector3 polapla21bz = transform.position;
   polapla21bz.z = polapla21by;
   transform.position = polapla21bz;
   float polapla21ca = transform.position.z + 5;
 Vector3 polapla21cb = porta.transform.position;
   polapla21cb.z = polapla21ca;
   porta.transform.position = polapla21cb;
}

else if(count==12){
 // Chopping layout at x 1037.4 shared by 12, 13, 42, 43, 44 and 46. From z 1000 the spawn is at
 // 1060, the object moves to 1130 and porta to 1135.
 Instantiate (choppingfewboard, new Vector3(1037.4f,-4.6577f, transform.position.z + 60),new Quaternion(0,90,0,0));
 float polapla21cc = transform.position.z + 130;
 Vector3 polapla21cd = transform.position;
   polapla21cd.z = polapla21cc;
   transform.position = polapla21cd;
   float polapla21ce = transform.position.z + 5;
 Vector3 polapla21cf = porta.transform.position;
   polapla21cf.z = polapla21ce;
   porta.transform.position = polapla21cf;
}

else if(count==13){
 Instantiate (choppingfewfruits, new Vector3(1037.4f,-4.6577f, transform.position.z + 60),new Quaternion(0,90,0,0));
 float polapla21cg = transform.position.z + 130;
 Vector3 polapla21ch = transform.position;
   polapla21ch.z = polapla21cg;
   transform.position = polapla21ch;
   float polapla21ci = transform.position.z + 5;
 Vector3 polapla21cj = porta.transform.position;
   polapla21cj.z = polapla21ci;
   porta.transform.position = polapla21cj;
}

else if(count==27){
 // Counts 14 to 52, 57 and 58 come only from the 0 to 58 draw. They therefore appear only while
 // the score is at least 40 and outside the current boss window.
 Instantiate (table1knives, new Vector3(679.11f,-29.779f, transform.position.z + 180),new Quaternion(0,90,0,0));
 float polapla21co = transform.position.z + 87;
 Vector3 polapla21cp = transform.position;
   polapla21cp.z = polapla21co;
   transform.position = polapla21cp;
   float polapla21cq = transform.position.z + 5;
 Vector3 polapla21cr = porta.transform.position;
   polapla21cr.z = polapla21cq;
   porta.transform.position = polapla21cr;
}

else if(count==28){
 Instantiate (counter2randomspatoyles, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21cs = transform.position.z + 130;
 Vector3 polapla21ct = transform.position;
   polapla21ct.z = polapla21cs;
   transform.position = polapla21ct;
   float polapla21cu = transform.position.z + 5;
 Vector3 polapla21cv = porta.transform.position;
   polapla21cv.z = polapla21cu;
   porta.transform.position = polapla21cv;
}

else if(count==29){
 Instantiate (counter2randomtoaster, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21cw = transform.position.z + 130;
 Vector3 polapla21cx = transform.position;
   polapla21cx.z = polapla21cw;
   transform.position = polapla21cx;
   float polapla21cy = transform.position.z + 5;
 Vector3 polapla21cz = porta.transform.position;
   polapla21cz.z = polapla21cy;
   porta.transform.position = polapla21cz;
}

else if(count==30){
 Instantiate (counter2randomspatoyla, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21da = transform.position.z + 130;
 Vector3 polapla21db = transform.position;
   polapla21db.z = polapla21da;
   transform.position = polapla21db;
   float polapla21dc = transform.position.z + 5;
 Vector3 polapla21dd = porta.transform.position;
   polapla21dd.z = polapla21dc;
   porta.transform.position = polapla21dd;
}

else if(count==31){
 Instantiate (counter2randomtorches, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21de = transform.position.z + 130;
 Vector3 polapla21df = transform.position;
   polapla21df.z = polapla21de;
   transform.position = polapla21df;
   float polapla21dg = transform.position.z + 5;
 Vector3 polapla21dh = porta.transform.position;
   polapla21dh.z = polapla21dg;
   porta.transform.position = polapla21dh;
}

else if(count==32){
 Instantiate (table1withspatules, new Vector3(679.11f,-29.779f, transform.position.z + 180),new Quaternion(0,90,0,0));
 float polapla21dm = transform.position.z + 87;
 Vector3 polapla21dn = transform.position;
   polapla21dn.z = polapla21dm;
   transform.position = polapla21dn;
   float polapla21do = transform.position.z + 5;
 Vector3 polapla21dp = porta.transform.position;
   polapla21dp.z = polapla21do;
   porta.transform.position = polapla21dp;
}

else if(count==33){
 Instantiate (tablenew2withspatules, new Vector3(1039,9.5033f, transform.position.z + 60),new Quaternion(0,90,0,0));
 float polapla21dq = transform.position.z + 76;
 Vector3 polapla21dr = transform.position;
   polapla21dr.z = polapla21dq;
   transform.position = polapla21dr;
   float polapla21ds = transform.position.z + 5;
 Vector3 polapla21dt = porta.transform.position;
   polapla21dt.z = polapla21ds;
   porta.transform.position = polapla21dt;
}

else if(count==34){
 Instantiate (benchwithspatules, new Vector3(1038,-34.232f, transform.position.z + 100),new Quaternion(0,90,0,0));
 float polapla21du = transform.position.z + 180;
 Vector3 polapla21dv = transform.position;
   polapla21dv.z = polapla21du;
   transform.position = polapla21dv;
  float polapla21dw = transform.position.z + 5;
 Vector3 polapla21dx = porta.transform.position;
   polapla21dx.z = polapla21dw;
   porta.transform.position = polapla21dx;
}

else if(count==35){
 Instantiate (benchwithblastris, new Vector3(1038,-34.232f, transform.position.z + 100),new Quaternion(0,90,0,0));
 float polapla21dy = transform.position.z + 180;
 Vector3 polapla21dz = transform.position;
   polapla21dz.z = polapla21dy;
   transform.position = polapla21dz;
  float polapla21ea = transform.position.z + 5;
 Vector3 polapla21eb = porta.transform.position;
   polapla21eb.z = polapla21ea;
   porta.transform.position = polapla21eb;
}

else if(count==36){
 Instantiate (counteranimationblastris, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21ec = transform.position.z + 130;
 Vector3 polapla21ed = transform.position;
   polapla21ed.z = polapla21ec;
   transform.position = polapla21ed;
   float polapla21ee = transform.position.z + 5;
 Vector3 polapla21ef = porta.transform.position;
   polapla21ef.z = polapla21ee;
   porta.transform.position = polapla21ef;
}

else if(count==37){
 Instantiate (counterblastrisandfood, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21eg = transform.position.z + 130;
 Vector3 polapla21eh = transform.position;
   polapla21eh.z = polapla21eg;
   transform.position = polapla21eh;
   float polapla21ei = transform.position.z + 5;
 Vector3 polapla21ej = porta.transform.position;
   polapla21ej.z = polapla21ei;
   porta.transform.position = polapla21ej;
}

else if(count==38){
 Instantiate (table1withblastris, new Vector3(679.11f,-29.779f, transform.position.z + 180),new Quaternion(0,90,0,0));
 float polapla21eo = transform.position.z + 87;
 Vector3 polapla21ep = transform.position;
   polapla21ep.z = polapla21eo;
   transform.position = polapla21ep;
   float polapla21eq = transform.position.z + 5;
 Vector3 polapla21er = porta.transform.position;
   polapla21er.z = polapla21eq;
   porta.transform.position = polapla21er;
}

else if(count==39){
 Instantiate (tablenew2withblastris, new Vector3(1039,9.5033f, transform.position.z + 60),new Quaternion(0,90,0,0));
 float polapla21es = transform.position.z + 76;
 Vector3 polapla21et = transform.position;
   polapla21et.z = polapla21es;
   transform.position = polapla21et;
   float polapla21eu = transform.position.z + 5;
 Vector3 polapla21ev = porta.transform.position;
   polapla21ev.z = polapla21eu;
   porta.transform.position = polapla21ev;
}

else if(count==40){
 Instantiate (benchwithblastrisandknives, new Vector3(1038,-34.232f, transform.position.z + 100),new Quaternion(0,90,0,0));
 float polapla21ew = transform.position.z + 180;
 Vector3 polapla21ex = transform.position;
   polapla21ex.z = polapla21ew;
   transform.position = polapla21ex;
  float polapla21ey = transform.position.z + 5;
 Vector3 polapla21ez = porta.transform.position;
   polapla21ez.z = polapla21ey;
   porta.transform.position = polapla21ez;
}

else if(count==41){
 // Unique layout: y 0.01006, offset 60 and step 110, so from z 1000 the spawn is at 1060 and this
 // object moves to 1110.
 Instantiate (prefab, new Vector3(1039.6f,0.01006f, transform.position.z + 60),new Quaternion(0,90,0,0));
 float polapla21fe = transform.position.z + 110;
 Vector3 polapla21ff = transform.position;
   polapla21ff.z = polapla21fe;
   transform.position = polapla21ff;
   float polapla21fg = transform.position.z + 5;
 Vector3 polapla21fh = porta.transform.position;
   polapla21fh.z = polapla21fg;
   porta.transform.position = polapla21fh;
}

else if(count==42){
 Instantiate (choppingboard, new Vector3(1037.4f,-4.6577f, transform.position.z + 60),new Quaternion(0,90,0,0));
 float polapla21fi = transform.position.z + 130;
 Vector3 polapla21fj = transform.position;
   polapla21fj.z = polapla21fi;
   transform.position = polapla21fj;
   float polapla21fk = transform.position.z + 5;
 Vector3 polapla21fl = porta.transform.position;
   polapla21fl.z = polapla21fk;
   porta.transform.position = polapla21fl;
}

else if(count==43){
 Instantiate (choppingboardrandom, new Vector3(1037.4f,-4.6577f, transform.position.z + 60),new Quaternion(0,90,0,0));
 float polapla21fm = transform.position.z + 130;
 Vector3 polapla21fn = transform.position;
   polapla21fn.z = polapla21fm;
   transform.position = polapla21fn;
   float polapla21fo = transform.position.z + 5;
 Vector3 polapla21fp = porta.transform.position;
   polapla21fp.z = polapla21fo;
   porta.transform.position = polapla21fp;
}

else if(count==44){
 Instantiate (choppingfruits, new Vector3(1037.4f,-4.6577f, transform.position.z + 60),new Quaternion(0,90,0,0));
 float polapla21fq = transform.position.z + 130;
 Vector3 polapla21fr = transform.position;
   polapla21fr.z = polapla21fq;
   transform.position = polapla21fr;
   float polapla21fs = transform.position.z + 5;
 Vector3 polapla21ft = porta.transform.position;
   polapla21ft.z = polapla21fs;
   porta.transform.position = polapla21ft;
}

else if(count==45){
 Instantiate (tablenew2chopsticks, new Vector3(1039,9.5033f, transform.position.z + 60),new Quaternion(0,90,0,0));
 float polapla21fu = transform.position.z + 76;
 Vector3 polapla21fv = transform.position;
   polapla21fv.z = polapla21fu;
   transform.position = polapla21fv;
   float polapla21fw = transform.position.z + 5;
 Vector3 polapla21fx = porta.transform.position;
   polapla21fx.z = polapla21fw;
   porta.transform.position = polapla21fx;
}

else if(count==46){
 Instantiate (choppingtomato, new Vector3(1037.4f,-4.6577f, transform.position.z + 60),new Quaternion(0,90,0,0));
 float polapla21fy = transform.position.z + 130;
 Vector3 polapla21fz = transform.position;
   polapla21fz.z = polapla21fy;
   transform.position = polapla21fz;
   float polapla21ga = transform.position.z + 5;
 Vector3 polapla21gb = porta.transform.position;
   polapla21gb.z = polapla21ga;
   porta.transform.position = polapla21gb;
}

else if(count==47){
 Instantiate (choppingmeat, new Vector3(1036.409f,-4.6577f, transform.position.z + 60),new Quaternion(0,90,0,0));
 float polapla21gc = transform.position.z + 130;
 Vector3 polapla21gd = transform.position;
   polapla21gd.z = polapla21gc;
   transform.position = polapla21gd;
   float polapla21ge = transform.position.z + 5;
 Vector3 polapla21gf = porta.transform.position;
   polapla21gf.z = polapla21ge;
   porta.transform.position = polapla21gf;
}

else if(count==48){
 // This is the only chopping branch with a raised y of 6.739434; its x, offset and step match
 // counts 47 and 49.
 Instantiate (choppingmeatmega, new Vector3(1036.409f,6.739434f, transform.position.z + 60),new Quaternion(0,90,0,0));
 float polapla21gg = transform.position.z + 130;
 Vector3 polapla21gh = transform.position;
   polapla21gh.z = polapla21gg;
   transform.position = polapla21gh;
   float polapla21gi = transform.position.z + 5;
 Vector3 polapla21gj = porta.transform.position;
   polapla21gj.z = polapla21gi;
   porta.transform.position = polapla21gj;
}

else if(count==49){
 Instantiate (choppingbuns, new Vector3(1036.409f,-4.6577f, transform.position.z + 60),new Quaternion(0,90,0,0));
 float polapla21gk = transform.position.z + 130;
 Vector3 polapla21gl = transform.position;
   polapla21gl.z = polapla21gk;
   transform.position = polapla21gl;
   float polapla21gm = transform.position.z + 5;
 Vector3 polapla21gn = porta.transform.position;
   polapla21gn.z = polapla21gm;
   porta.transform.position = polapla21gn;
}

else if(count==50){
 Instantiate (toaster, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21go = transform.position.z + 130;
 Vector3 polapla21gp = transform.position;
   polapla21gp.z = polapla21go;
   transform.position = polapla21gp;
   float polapla21gq = transform.position.z + 5;
 Vector3 polapla21gr = porta.transform.position;
   polapla21gr.z = polapla21gq;
   porta.transform.position = polapla21gr;
}

else if(count==51){
 Instantiate (toasterwith2buns, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21gs = transform.position.z + 130;
 Vector3 polapla21gt = transform.position;
   polapla21gt.z = polapla21gs;
   transform.position = polapla21gt;
   float polapla21gu = transform.position.z + 5;
 Vector3 polapla21gv = porta.transform.position;
   polapla21gv.z = polapla21gu;
   porta.transform.position = polapla21gv;
}

else if(count==52){
 // Spawns only 22 ahead but still steps 76, so from z 1000 the piece sits at 1022 while this
 // object moves to 1076.
 Instantiate (tablewithrandomtoaster, new Vector3(1039,9.5033f, transform.position.z + 22),new Quaternion(0,90,0,0));
 float polapla21gw = transform.position.z + 76;
 Vector3 polapla21gx = transform.position;
   polapla21gx.z = polapla21gw;
   transform.position = polapla21gx;
   float polapla21gy = transform.position.z + 5;
 Vector3 polapla21gz = porta.transform.position;
   polapla21gz.z = polapla21gy;
   porta.transform.position = polapla21gz;
}

else if(count==53){
 // Boss bench branches 53 and 54 spawn 92 ahead instead of the 100 used by the other bench
 // branches, and keep the step of 180. Count 53 is the result of every first-window trigger and of
 // 3 in 10 later window triggers.
 Instantiate (bossbench, new Vector3(1038,-34.232f, transform.position.z + 92),new Quaternion(0,90,0,0));
 float polapla21ha = transform.position.z + 180;
 Vector3 polapla21hb = transform.position;
   polapla21hb.z = polapla21ha;
   transform.position = polapla21hb;
   float polapla21hc = transform.position.z + 5;
 Vector3 polapla21hd = porta.transform.position;
   polapla21hd.z = polapla21hc;
   porta.transform.position = polapla21hd;
}

else if(count==54){
 Instantiate (bossbench2, new Vector3(1038,-34.232f, transform.position.z + 92),new Quaternion(0,90,0,0));
 float polapla21he = transform.position.z + 180;
 Vector3 polapla21hf = transform.position;
   polapla21hf.z = polapla21he;
   transform.position = polapla21hf;
   float polapla21hg = transform.position.z + 5;
 Vector3 polapla21hh = porta.transform.position;
   polapla21hh.z = polapla21hg;
   porta.transform.position = polapla21hh;
}

else if(count==55){
 // Boss values 55 and 56 reuse the counter layout: offset 70 and step 130.
 Instantiate (toasterboss, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21hi = transform.position.z + 130;
 Vector3 polapla21hj = transform.position;
   polapla21hj.z = polapla21hi;
   transform.position = polapla21hj;
   float polapla21hk = transform.position.z + 5;
 Vector3 polapla21hl = porta.transform.position;
   polapla21hl.z = polapla21hk;
   porta.transform.position = polapla21hl;
}

else if(count==56){
 Instantiate (toasterboss2, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21hm = transform.position.z + 130;
 Vector3 polapla21hn = transform.position;
   polapla21hn.z = polapla21hm;
   transform.position = polapla21hn;
   float polapla21ho = transform.position.z + 5;
 Vector3 polapla21hp = porta.transform.position;
   polapla21hp.z = polapla21ho;
   porta.transform.position = polapla21hp;
}

else if(count==57){
 // Counts 57 and 58 come only from the 0 to 58 draw, never from the boss window.
 Instantiate (toastersudden, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21hq = transform.position.z + 130;
 Vector3 polapla21hr = transform.position;
   polapla21hr.z = polapla21hq;
   transform.position = polapla21hr;
   float polapla21hs = transform.position.z + 5;
 Vector3 polapla21ht = porta.transform.position;
   polapla21ht.z = polapla21hs;
   porta.transform.position = polapla21ht;
}

else if(count==58){
 // 58 is the highest value Random.Range(0,59) can return, so this is the last numbered branch.
 Instantiate (toasterknives, new Vector3(1040.4f,4.3096f, transform.position.z + 70),new Quaternion(0,90,0,0));
 float polapla21hu = transform.position.z + 130;
 Vector3 polapla21hv = transform.position;
   polapla21hv.z = polapla21hu;
   transform.position = polapla21hv;
   float polapla21hw = transform.position.z + 5;
 Vector3 polapla21hx = porta.transform.position;
   polapla21hx.z = polapla21hw;
   porta.transform.position = polapla21hx;
}

else{
 // Runs for any count no earlier branch matches and uses the same layout as count 14.
 Instantiate (tablenew2, new Vector3(1039,9.5033f, transform.position.z + 60),new Quaternion(0,90,0,0));
 float polapla21hy = transform.position.z + 76;
 Vector3 polapla21hz = transform.position;
   polapla21hz.z = polapla21hy;
   transform.position = polapla21hz;
   float polapla21ia = transform.position.z + 5;
 Vector3 polapla21ib = porta.transform.position;
   polapla21ib.z = polapla21ia;
   porta.transform.position = polapla21ib;
}
}
}

/// <summary>
/// Multiplier for the boss window, which lies strictly between polaplasio1*40 and polaplasio1*52.
/// Being private, Unity does not serialize it or show it in the inspector. It persists for the life
/// of this component and rises by one only when a trigger lands inside the window.
/// </summary>
private int polaplasio1 = 1;
}
