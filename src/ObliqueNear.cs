/*
 * Bends the attached camera's near clipping plane every frame so that it lies along a horizontal
 * plane through the plane transform, with its normal facing down. OnPreCull builds that plane in
 * camera space, and CalculateObliqueMatrix rewrites the projection so the plane does the near
 * clipping.
 */
using System;
using UnityEngine;
[Serializable]
public class ObliqueNear : MonoBehaviour
{
    public Transform plane;
    public virtual Matrix4x4 CalculateObliqueMatrix(Matrix4x4 projection, Vector4 clipPlane)
    {
        // q is the clip-space corner on the far side of the plane, mapped back to camera space.
        // Scaling the plane by 2/dot(plane, q) makes that corner land on the far plane.
        Vector4 q = projection.inverse * new Vector4(Mathf.Sign(clipPlane.x), Mathf.Sign(clipPlane.y), 1f, 1f);
        Vector4 scaledPlane = clipPlane * (2f / Vector4.Dot(clipPlane, q));
        // Indices 2, 6, 10 and 14 form the third row in column-major order. Setting that row to
        // the scaled plane minus the fourth row turns the near plane into the clip plane.
        projection[2] = scaledPlane.x - projection[3];
        projection[6] = scaledPlane.y - projection[7];
        projection[10] = scaledPlane.z - projection[11];
        projection[14] = scaledPlane.w - projection[15];
        return projection;
    }
    public virtual void OnPreCull()
    {
        Matrix4x4 projectionMatrix = GetComponent<Camera>().projectionMatrix;
        Matrix4x4 worldToCameraMatrix = GetComponent<Camera>().worldToCameraMatrix;
        Vector3 planePosition = worldToCameraMatrix.MultiplyPoint(plane.position);
        Vector3 vectorUp = worldToCameraMatrix.MultiplyVector(-Vector3.up);
        vectorUp.Normalize();
        Vector4 clipPlane = vectorUp;
        // Setting w to -dot(n, p) makes the plane pass through the plane transform's position.
        clipPlane.w = -Vector3.Dot(vectorUp, planePosition);
        GetComponent<Camera>().projectionMatrix = CalculateObliqueMatrix(projectionMatrix, clipPlane);
    }
    public virtual void Main()
    {
    }
    public ObliqueNear()
    {
    }
}
