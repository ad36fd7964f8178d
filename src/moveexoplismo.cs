/*
 * Shifts this object along its local negative x each frame, choosing the step from the static
 * oncollisionwoman flags. When no flag is set, it does not move.
 */
using System;
using UnityEngine;

[Serializable]
public class moveexoplismo : MonoBehaviour {
    void Start() { }
    void Update() {
        var a = true;
        // If a slide flag is set without stopgirl, the step is 0.112 per frame and is not scaled
        // by time. If a slide flag is set with stopgirl, the step is 0.8 per second. If only
        // stopgirl is set, the step is 5.2 per second.
        if(oncollisionwoman.slidegirl == a && !oncollisionwoman.stopgirl)
            transform.Translate(- 0.112f, 0, 0);
        else if(oncollisionwoman.slidedown == a && !oncollisionwoman.stopgirl)
            transform.Translate(- 0.112f, 0, 0);
        else if(oncollisionwoman.slidegirl == a)
            transform.Translate(- 0.8f * Time.deltaTime, 0, 0);
        else if(oncollisionwoman.slidedown == a)
            transform.Translate(- 0.8f * Time.deltaTime, 0, 0);
        else if(oncollisionwoman.stopgirl == a)
            transform.Translate(- 5.2f * Time.deltaTime, 0, 0);
    }
}
