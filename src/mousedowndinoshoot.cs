using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class mousedowndinoshoot : MonoBehaviour
{
    public GameObject bone1;
    public GameObject snowball1;
    public GameObject snowball2;
    public GameObject allosaurus;
    int dinoshoot1;
    public Texture mainTexture;
    public Texture mainTexture2;
    int directions;
    Vector3 startPos;

    [NonSerialized]
    public static float speed = -0.5f;
    [NonSerialized]
    public static float speed2 = -0.5f;

    public GameObject Bunup;
    public virtual void Start()
    {
        speed = -0.5f;
        speed2 = -0.5f;
        this.dinoshoot1 = 0;
    }
    public virtual void Update()
    {
    }
    public virtual void OnMouseDown()
    {
        this.startPos = Input.mousePosition;
        return;
    }
    public virtual void OnMouseDrag()
    {
        Vector3 v1 = Input.mousePosition;
        if (!((startPos.x - v1.x) <= 50) && !(burgertrigger.finito))
        {
            speed = 0.7f;
            if (!(2 == this.directions))
            {
                if (!(this.Bunup.transform.position.y <= -0.554f) && !(this.Bunup.transform.position.y >= -0.305f))
                {
                    object a1 = -0.412f;
                    Vector3 v2 = this.Bunup.transform.position;
                    object a2 = (v2.y = System.Convert.ToSingle(a1));
                    Vector3 v3 = this.Bunup.transform.position = v2;
                }
                else
                {
                    if (!(this.Bunup.transform.position.y <= -0.305f) && !(this.Bunup.transform.position.y >= -0.06f))
                    {
                        object a3 = -0.163f;
                        Vector3 v4 = this.Bunup.transform.position;
                        object a4 = (v4.y = System.Convert.ToSingle(a3));
                        Vector3 v5 = this.Bunup.transform.position = v4;
                    }
                    else
                    {
                        if (!(this.Bunup.transform.position.y <= -0.06f) && !(this.Bunup.transform.position.y >= 0.1906f))
                        {
                            object a5 = 0.083f;
                            Vector3 v6 = this.Bunup.transform.position;
                            object a6 = (v6.y = System.Convert.ToSingle(a5));
                            Vector3 v7 = this.Bunup.transform.position = v6;
                        }
                        else
                        {
                            if (!(this.Bunup.transform.position.y <= 0.1906f) && !(this.Bunup.transform.position.y >= 0.433f))
                            {
                                object a7 = 0.35f;
                                Vector3 v8 = this.Bunup.transform.position;
                                object a8 = (v8.y = System.Convert.ToSingle(a7));
                                Vector3 v9 = this.Bunup.transform.position = v8;
                            }
                            else
                            {
                                if (!(this.Bunup.transform.position.y <= 0.433f) && !(this.Bunup.transform.position.y >= 0.695f))
                                {
                                    object a9 = 0.567f;
                                    Vector3 v10 = this.Bunup.transform.position;
                                    object a10 = (v10.y = System.Convert.ToSingle(a9));
                                    Vector3 v11 = this.Bunup.transform.position = v10;
                                }
                            }
                        }
                    }
                }
                this.Bunup.transform.eulerAngles = new Vector3(0, 0, 270);
                this.StartCoroutine(this.dinoshoot());
                movedino.speed = mousedowndinoshoot.speed2;
                this.directions = 2;
            }
            else
                this.StartCoroutine(this.dinoshoot());
        }
        else
        {
            if (!((v1.x - startPos.x) <= 50) && !(burgertrigger.finito))
            {
                speed = mousedowndinoshoot.speed2;
                if (!(1 == this.directions))
                {
                    if (!(this.Bunup.transform.position.y <= -0.554f) && !(this.Bunup.transform.position.y >= -0.305f))
                    {
                        object a13 = -0.412f;
                        Vector3 v14 = this.Bunup.transform.position;
                        object a14 = (v14.y = System.Convert.ToSingle(a13));
                        Vector3 v15 = this.Bunup.transform.position = v14;
                    }
                    else
                    {
                        if (!(this.Bunup.transform.position.y <= -0.305f) && !(this.Bunup.transform.position.y >= -0.06f))
                        {
                            object a15 = -0.163f;
                            Vector3 v16 = this.Bunup.transform.position;
                            object a16 = (v16.y = System.Convert.ToSingle(a15));
                            Vector3 v17 = this.Bunup.transform.position = v16;
                        }
                        else
                        {
                            if (!(this.Bunup.transform.position.y <= -0.06f) && !(this.Bunup.transform.position.y >= 0.1906f))
                            {
                                object a17 = 0.083f;
                                Vector3 v18 = this.Bunup.transform.position;
                                object a18 = (v18.y = System.Convert.ToSingle(a17));
                                Vector3 v19 = this.Bunup.transform.position = v18;
                            }
                            else
                            {
                                if (!(this.Bunup.transform.position.y <= 0.1906f) && !(this.Bunup.transform.position.y >= 0.433f))
                                {
                                    object a19 = 0.35f;
                                    Vector3 v20 = this.Bunup.transform.position;
                                    object a20 = (v20.y = System.Convert.ToSingle(a19));
                                    Vector3 v21 = this.Bunup.transform.position = v20;
                                }
                                else
                                {
                                    if (!(this.Bunup.transform.position.y <= 0.433f) && !(this.Bunup.transform.position.y >= 0.695f))
                                    {
                                        object a21 = 0.567f;
                                        Vector3 v22 = this.Bunup.transform.position;
                                        object a22 = (v22.y = System.Convert.ToSingle(a21));
                                        Vector3 v23 = this.Bunup.transform.position = v22;
                                    }
                                }
                            }
                        }
                    }
                    this.Bunup.transform.eulerAngles = new Vector3(0, 180, 90);
                    this.StartCoroutine(this.dinoshoot());
                    movedino.speed = mousedowndinoshoot.speed2;
                    this.directions = 1;
                }
                else
                    this.StartCoroutine(this.dinoshoot());
            }
            else
            {
                if (!((v1.y - startPos.y) <= 20) && !(burgertrigger.finito))
                {
                    speed = 0;
                    if (!(3 == this.directions))
                    {
                        if (!(this.Bunup.transform.position.z <= -1.461f) && !(this.Bunup.transform.position.z >= -1.202f))
                        {
                            object a25 = -1.342f;
                            Vector3 v26 = this.Bunup.transform.position;
                            object a26 = (v26.z = System.Convert.ToSingle(a25));
                            Vector3 v27 = this.Bunup.transform.position = v26;
                        }
                        else
                        {
                            if (!(this.Bunup.transform.position.z <= -1.202f) && !(this.Bunup.transform.position.z >= -0.961f))
                            {
                                object a27 = -1.051f;
                                Vector3 v28 = this.Bunup.transform.position;
                                object a28 = (v28.z = System.Convert.ToSingle(a27));
                                Vector3 v29 = this.Bunup.transform.position = v28;
                            }
                            else
                            {
                                if (!(this.Bunup.transform.position.z <= -0.961f) && !(this.Bunup.transform.position.z >= -0.685f))
                                {
                                    object a29 = -0.799f;
                                    Vector3 v30 = this.Bunup.transform.position;
                                    object a30 = (v30.z = System.Convert.ToSingle(a29));
                                    Vector3 v31 = this.Bunup.transform.position = v30;
                                }
                                else
                                {
                                    if (!(this.Bunup.transform.position.z <= -0.685f) && !(this.Bunup.transform.position.z >= -0.42f))
                                    {
                                        object a31 = -0.524f;
                                        Vector3 v32 = this.Bunup.transform.position;
                                        object a32 = (v32.z = System.Convert.ToSingle(a31));
                                        Vector3 v33 = this.Bunup.transform.position = v32;
                                    }
                                    else
                                    {
                                        if (!(this.Bunup.transform.position.z <= -0.42f) && !(this.Bunup.transform.position.z >= -0.149f))
                                        {
                                            object a33 = -0.265f;
                                            Vector3 v34 = this.Bunup.transform.position;
                                            object a34 = (v34.z = System.Convert.ToSingle(a33));
                                            Vector3 v35 = this.Bunup.transform.position = v34;
                                        }
                                        else
                                        {
                                            if (!(this.Bunup.transform.position.z <= -0.149f) && !(this.Bunup.transform.position.z >= 0.13f))
                                            {
                                                object a35 = 0.009f;
                                                Vector3 v36 = this.Bunup.transform.position;
                                                object a36 = (v36.z = System.Convert.ToSingle(a35));
                                                Vector3 v37 = this.Bunup.transform.position = v36;
                                            }
                                            else
                                            {
                                                if (!(this.Bunup.transform.position.z <= 0.13f) && !(this.Bunup.transform.position.z >= 0.388f))
                                                {
                                                    object a37 = 0.267f;
                                                    Vector3 v38 = this.Bunup.transform.position;
                                                    object a38 = (v38.z = System.Convert.ToSingle(a37));
                                                    Vector3 v39 = this.Bunup.transform.position = v38;
                                                }
                                                else
                                                {
                                                    if (!(this.Bunup.transform.position.z <= 0.388f) && !(this.Bunup.transform.position.z >= 0.659f))
                                                    {
                                                        object a39 = 0.533f;
                                                        Vector3 v40 = this.Bunup.transform.position;
                                                        object a40 = (v40.z = System.Convert.ToSingle(a39));
                                                        Vector3 v41 = this.Bunup.transform.position = v40;
                                                    }
                                                    else
                                                    {
                                                        if (!(this.Bunup.transform.position.z <= 0.659f) && !(this.Bunup.transform.position.z >= 0.922f))
                                                        {
                                                            object a41 = 0.809f;
                                                            Vector3 v42 = this.Bunup.transform.position;
                                                            object a42 = (v42.z = System.Convert.ToSingle(a41));
                                                            Vector3 v43 = this.Bunup.transform.position = v42;
                                                        }
                                                        else
                                                        {
                                                            if (!(this.Bunup.transform.position.z <= 0.922f) && !(this.Bunup.transform.position.z >= 1.207f))
                                                            {
                                                                object a43 = 1.067923f;
                                                                Vector3 v44 = this.Bunup.transform.position;
                                                                object a44 = (v44.z = System.Convert.ToSingle(a43));
                                                                Vector3 v45 = this.Bunup.transform.position = v44;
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
                        this.Bunup.transform.eulerAngles = new Vector3(90, 180, 90);
                        this.StartCoroutine(this.dinoshoot());
                        movedino.speed = mousedowndinoshoot.speed2;
                        this.directions = 3;
                    }
                    else
                        this.StartCoroutine(this.dinoshoot());
                }
                else
                {
                    if (!((this.startPos.y - v1.y) <= 20) && !(burgertrigger.finito))
                    {
                        speed = 0;
                        if (!(4 == this.directions))
                        {
                            if (!(this.Bunup.transform.position.z <= -1.461f) && !(this.Bunup.transform.position.z >= -1.202f))
                            {
                                object a47 = -1.342f;
                                Vector3 v48 = this.Bunup.transform.position;
                                object a48 = (v48.z = System.Convert.ToSingle(a47));
                                Vector3 v49 = this.Bunup.transform.position = v48;
                            }
                            else
                            {
                                if (!(this.Bunup.transform.position.z <= -1.202f) && !(this.Bunup.transform.position.z >= -0.961f))
                                {
                                    object a49 = -1.051f;
                                    Vector3 v50 = this.Bunup.transform.position;
                                    object a50 = (v50.z = System.Convert.ToSingle(a49));
                                    Vector3 v51 = this.Bunup.transform.position = v50;
                                }
                                else
                                {
                                    if (!(this.Bunup.transform.position.z <= -0.961f) && !(this.Bunup.transform.position.z >= -0.685f))
                                    {
                                        object a51 = -0.799f;
                                        Vector3 v52 = this.Bunup.transform.position;
                                        object a52 = (v52.z = System.Convert.ToSingle(a51));
                                        Vector3 v53 = this.Bunup.transform.position = v52;
                                    }
                                    else
                                    {
                                        if (!(this.Bunup.transform.position.z <= -0.685f) && !(this.Bunup.transform.position.z >= -0.42f))
                                        {
                                            object a53 = -0.524f;
                                            Vector3 v54 = this.Bunup.transform.position;
                                            object a54 = (v54.z = System.Convert.ToSingle(a53));
                                            Vector3 v55 = this.Bunup.transform.position = v54;
                                        }
                                        else
                                        {
                                            if (!(this.Bunup.transform.position.z <= -0.42f) && !(this.Bunup.transform.position.z >= -0.149f))
                                            {
                                                object a55 = -0.265f;
                                                Vector3 v56 = this.Bunup.transform.position;
                                                object a56 = (v56.z = System.Convert.ToSingle(a55));
                                                Vector3 v57 = this.Bunup.transform.position = v56;
                                            }
                                            else
                                            {
                                                if (!(this.Bunup.transform.position.z <= -0.149f) && !(this.Bunup.transform.position.z >= 0.13f))
                                                {
                                                    object a57 = 0.009f;
                                                    Vector3 v58 = this.Bunup.transform.position;
                                                    object a58 = (v58.z = System.Convert.ToSingle(a57));
                                                    Vector3 v59 = this.Bunup.transform.position = v58;
                                                }
                                                else
                                                {
                                                    if (!(this.Bunup.transform.position.z <= 0.13f) && !(this.Bunup.transform.position.z >= 0.388f))
                                                    {
                                                        object a59 = 0.267f;
                                                        Vector3 v60 = this.Bunup.transform.position;
                                                        object a60 = (v60.z = System.Convert.ToSingle(a59));
                                                        Vector3 v61 = this.Bunup.transform.position = v60;
                                                    }
                                                    else
                                                    {
                                                        if (!(this.Bunup.transform.position.z <= 0.388f) && !(this.Bunup.transform.position.z >= 0.659f))
                                                        {
                                                            object a61 = 0.533f;
                                                            Vector3 v62 = this.Bunup.transform.position;
                                                            object a62 = (v62.z = System.Convert.ToSingle(a61));
                                                            Vector3 v63 = this.Bunup.transform.position = v62;
                                                        }
                                                        else
                                                        {
                                                            if (!(this.Bunup.transform.position.z <= 0.659f) && !(this.Bunup.transform.position.z >= 0.922f))
                                                            {
                                                                object a63 = 0.809f;
                                                                Vector3 v64 = this.Bunup.transform.position;
                                                                object a64 = (v64.z = System.Convert.ToSingle(a63));
                                                                Vector3 v65 = this.Bunup.transform.position = v64;
                                                            }
                                                            else
                                                            {
                                                                if (!(this.Bunup.transform.position.z <= 0.922f) && !(this.Bunup.transform.position.z >= 1.207f))
                                                                {
                                                                    object a65 = 1.067923f;
                                                                    Vector3 v66 = this.Bunup.transform.position;
                                                                    object a66 = (v66.z = System.Convert.ToSingle(a65));
                                                                    Vector3 v67 = this.Bunup.transform.position = v66;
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
                            this.Bunup.transform.eulerAngles = new Vector3(270, 270, 0);
                            this.StartCoroutine(this.dinoshoot());
                            movedino.speed = mousedowndinoshoot.speed2;
                            this.directions = 4;
                        }
                        else
                            this.StartCoroutine(this.dinoshoot());
                    }
                }
            }
        }
        return;
    }
    public virtual IEnumerator dinoshoot()
    {
        if (0 == this.dinoshoot1)
        {
            this.dinoshoot1 = 1;
            this.bone1.GetComponent<Renderer>().material.mainTexture = this.mainTexture;
            this.snowball2.transform.position = this.snowball1.transform.position;
            this.snowball2.transform.eulerAngles = this.snowball1.transform.eulerAngles;
            this.snowball2.SetActive(true);
            yield return new WaitForSeconds(1f);
            this.snowball2.SetActive(false);
            this.bone1.GetComponent<Renderer>().material.mainTexture = this.mainTexture2;
            this.dinoshoot1 = 0;
        }
    }
    public virtual void Main()
    {
    }
}
