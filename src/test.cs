/*
 * Plays this object's Animator "fly" state for about one second when menu.highscore2 lies strictly
 * inside one of two score windows while avatarclonegirl.cloneavatargirl is set. Update checks the
 * windows and starts wait1. wait1 later turns the Animator off and moves the windows. FixedUpdate
 * copies the static flycamera flag into the Animator's "fly" bool.
 */
using UnityEngine;

[System.Serializable]
public class test : MonoBehaviour {
    public test() {
        i = 3;
        k = i + 4;
        polapla = 1;
        j = 7;
        k2 = i + 4;
        polapla2 = 1;
    }
    #pragma warning disable 414
    [System.NonSerialized]
    public static bool flycamera = false;
    #pragma warning restore 414
    #pragma warning disable 414
    [System.NonSerialized]
    public static int random = 2;
    #pragma warning restore 414
    public Quaternion originalRotationValue;
    
    private Animator animator;
    private int i;
    private int k;
    private int polapla;
    private int j;
    private int k2;
    private int polapla2;
    
    public virtual void Start() {
        flycamera = false;
        animator = (Animator)GetComponent(typeof(Animator));
        animator.enabled = false;
    }
    
    public virtual void Update() {
        if (animator.enabled) return;
        if (avatarclonegirl.cloneavatargirl && (menu.highscore2 > i) && (menu.highscore2 < k)) {
            flycamera = !flycamera;
            animator.enabled = true;
            StartCoroutine_Auto(wait1());
        }
        else if (avatarclonegirl.cloneavatargirl && (menu.highscore2 > j) && (menu.highscore2 < k2)) {
            flycamera = !flycamera;
            animator.enabled = true;
            StartCoroutine_Auto(wait1());
        }
    }
    
    public virtual System.Collections.IEnumerator wait1() {
        yield return new WaitForSeconds(1);
        flycamera = !flycamera;
        animator.enabled = false;
        polapla++;
        // Worked example: from i=3, k=7, the first finished wait1 sets polapla to 2, i to 6 and k
        // to 11, so the first window becomes scores 7 to 10; j becomes 14 and k2 11.
        i *= polapla;
        k += 4;
        j *= polapla;
        k2 += 4;
    }
    
    public virtual void FixedUpdate() {
        animator.SetBool("fly", flycamera);
    }
    
    public virtual void Main() {
    }
}
