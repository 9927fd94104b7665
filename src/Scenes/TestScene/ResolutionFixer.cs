using System;
using UnityEngine;

[Serializable]
public class ResolutionFixer : MonoBehaviour
{
    public GameObject thisObject, @object;
    public bool isGameObject;
    public int HeightStore, WidthStore;
    public float ratiox, ratioy, WorkingXorRatio, WorkingYorRatio, xdistance, newxdistance;
    public bool ChangeX, ChangeY, ChangeXRotated, ChangeYRotated, changeSize;
    public Transform MainCamera;

    public virtual void Start()
    {
        // isGameObject becomes true only when thisObject is this component's own GameObject, and
        // it is never reset to false here.
        if (thisObject != null && thisObject == this.gameObject)
            isGameObject = true;

        @object = this.gameObject;

        // These store the screen size at the moment Start runs, and nothing in this class reads
        // them afterwards.
        HeightStore = Screen.height;
        WidthStore = Screen.width;

        // Crossing the two values makes ratiox/ratioy equal the current aspect divided by the
        // working aspect (WorkingXorRatio:WorkingYorRatio), so a 16:9 working ratio on a 1440x1080
        // screen gives 12960/17280 = 0.75, and on a 1920x1080 screen gives 1.
        ratiox = Screen.width * WorkingYorRatio;

        ratioy = Screen.height * WorkingXorRatio;

        //fix x pos
        if (ChangeX)
        {
            // When changeSize is true, only the position is adjusted and the scale is left alone.
            if (!changeSize)
            {
                float newscalex = this.transform.localScale.x * ratiox / ratioy;
                Vector3 tempscale = this.transform.localScale;
                tempscale.x = newscalex;
                this.transform.localScale = tempscale;
            }

            // MainCamera must be assigned whenever any flag is set. The object ends at camera.x +
            // offset*factor, so an offset of 4 with a factor of 0.75 becomes 3, which moves the
            // object 1 unit toward the camera.
            xdistance = this.transform.position.x - MainCamera.position.x;
            newxdistance = xdistance * (ratiox / ratioy);

            float newpos = this.transform.position.x + (newxdistance - xdistance);
            Vector3 temppos = this.transform.position;
            temppos.x = newpos;
            this.transform.position = temppos;
        }

        // The vertical case uses the inverse factor, ratioy/ratiox.
        if (ChangeY)
        {
            if (!changeSize)
            {
                float newscaley = this.transform.localScale.y * ratioy / ratiox;
                Vector3 tempscale = this.transform.localScale;
                tempscale.y = newscaley;
                this.transform.localScale = tempscale;
            }

            xdistance = this.transform.position.y - MainCamera.position.y;
            newxdistance = xdistance * (ratioy / ratiox);
            float newpos = this.transform.position.y + (newxdistance - xdistance);
            Vector3 temppos = this.transform.position;
            temppos.y = newpos;
            this.transform.position = temppos;
        }

        // This variant scales local y by the horizontal factor but still moves the object along
        // world x.
        if (ChangeXRotated)
        {
            float newscaley = this.transform.localScale.y * ratiox / ratioy;
            Vector3 tempscale = this.transform.localScale;
            tempscale.y = newscaley;
            this.transform.localScale = tempscale;

            xdistance = this.transform.position.x - MainCamera.position.x;
            newxdistance = xdistance * (ratiox / ratioy);
            float newpos = this.transform.position.x + (newxdistance - xdistance);
            Vector3 temppos = this.transform.position;
            temppos.x = newpos;
            this.transform.position = temppos;
        }

        // The blocks run in order, and each reads the transform left by the earlier ones, so
        // setting several flags compounds their effects, and xdistance and newxdistance keep only
        // the last block's values.
        if (ChangeYRotated)
        {
            float newscalex = this.transform.localScale.x * ratioy / ratiox;
            Vector3 tempscale = this.transform.localScale;
            tempscale.x = newscalex;
            this.transform.localScale = tempscale;

            xdistance = this.transform.position.y - MainCamera.position.y;
            newxdistance = xdistance * (ratioy / ratiox);
            float newpos = this.transform.position.y + (newxdistance - xdistance);
            Vector3 temppos = this.transform.position;
            temppos.y = newpos;
            this.transform.position = temppos;
        }
    }
}
