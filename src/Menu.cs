/*
 * Clicking this object's collider shows the loading object, hides the billboard, waits two seconds
 * and then loads the test4 scene.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class Menu : MonoBehaviour
{
    public GameObject loading;
    public GameObject billboard;
    public Menu()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }
    /// <summary>
    /// Unity runs an OnMouseDown that returns IEnumerator as a coroutine, which is what allows the
    /// wait.
    /// </summary>
    public virtual IEnumerator OnMouseDown()
    {
        loading.SetActive(true);
        billboard.SetActive(false);
        yield return new WaitForSeconds(2f);
        Application.LoadLevel("test4");
    }
    public virtual void Main()
    {
    }
}
