/*
 * At start, picks one of three objects at random and moves it to the position of one of thirteen
 * balloons, also picked at random. It then forces that object's x to -1.458, so the chosen balloon
 * only sets its y and z.
 */
using UnityEngine;

[System.Serializable]
public class doraballoon : MonoBehaviour
{
public GameObject balloon1;
public GameObject balloon2;
public GameObject balloon3;
public GameObject balloon4;
public GameObject balloon5;
public GameObject balloon6;
public GameObject balloon7;
public GameObject balloon8;
public GameObject balloon9;
public GameObject balloon10;
public GameObject balloon11;
public GameObject balloon12;
public GameObject balloon13;

public GameObject doro;
public GameObject doro2;
public GameObject doro4;
private GameObject doro3;
private float posx;
private float posx2;


public void Start () {
// Both bounds are ints, so the integer Range gives 1 to 9, stored as a float. Values 1, 3 and 5
// pick doro; 2, 4 and 6 pick doro2; 7, 8 and 9 pick doro4. Every roll picks one of them.
posx2=Random.Range(1,10);
if (posx2==1||posx2==3||posx2==5)doro3=doro;
else if (posx2==2||posx2==4||posx2==6)doro3=doro2;
else if (posx2==7||posx2==8||posx2==9)doro3=doro4;


// The roll is 1 to 13, one value per balloon. For example, 7 copies balloon7's position.
posx=Random.Range(1,14);
if(posx==1)doro3.transform.position=balloon1.transform.position;
else if(posx==2)doro3.transform.position=balloon2.transform.position;
else if(posx==3)doro3.transform.position=balloon3.transform.position;
else if(posx==4)doro3.transform.position=balloon4.transform.position;
else if(posx==5)doro3.transform.position=balloon5.transform.position;
else if(posx==6)doro3.transform.position=balloon6.transform.position;
else if(posx==7)doro3.transform.position=balloon7.transform.position;
else if(posx==8)doro3.transform.position=balloon8.transform.position;
else if(posx==9)doro3.transform.position=balloon9.transform.position;
else if(posx==10)doro3.transform.position=balloon10.transform.position;
else if(posx==11)doro3.transform.position=balloon11.transform.position;
else if(posx==12)doro3.transform.position=balloon12.transform.position;
else if(posx==13)doro3.transform.position=balloon13.transform.position;

// For example, if balloon7 is at (2, 3, 4), doro3 ends at (-1.458, 3, 4).
float _w = -1.458f;
Vector3 _h = doro3.transform.position;
_h.x = _w;
doro3.transform.position = _h;

}

public void Update () {


}
}
