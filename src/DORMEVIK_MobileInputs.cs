/*
 * Stores the vehicle's control state in public fields that other components can read, and switches
 * the camera's follow target. Each public setter takes a bool or int and writes one field. The ten
 * work setters and the truck-work setter clear every other work flag. That keeps at most one work
 * mode true, as long as the fields are changed only through these methods. CameraChange steps
 * through four follow targets on the camera's SmoothFollow component.
 */
using UnityEngine;
using UnityEngine.UI;

public class DORMEVIK_MobileInputs : MonoBehaviour {

    /// <summary>
    /// Must carry a UnityStandardAssets SmoothFollow component, since CameraChange fetches it with
    /// GetComponent on every case.
    /// </summary>
    public Camera dormevik_Camera;
    /// <summary>
    /// CameraChange reads indices 0 to 3, so this array needs at least four entries.
    /// </summary>
    public Transform[] cameraPosition;

    /// <summary>
    /// Holds the index of the current camera target, from 0 to 3. It starts at 0 but is incremented
    /// before use, so the first CameraChange call selects cameraPosition[1].
    /// </summary>
    int cameraChangeCount = 0;

    [HideInInspector]
    public bool up, down,work,work1,work2,work3,work4,work5,work6,work7,work8,work9,truckCover,truckWork;
   [HideInInspector]
    public int race,steer;
   [HideInInspector]
    public bool handBreak;

    /// <summary>
    /// Clears all eleven work modes; truckCover keeps its value.
    /// </summary>
    public void WorksButton_OnClick()
    {
        work = false;
        work1 = false;
        work2 = false;
        work3 = false;
        work4 = false;
        work5 = false;
        work6 = false;
        work7 = false;
        work8 = false;
        work9 = false;
        truckWork = false;
    }

    /// <summary>
    /// Overwrites race with whatever value the caller supplies.
    /// </summary>
    public void Race ( int i)
    {
        race=i;
    }

    public void Steer(int i)
    {
        steer=i;
    }


    public void Up ( bool i)
    {
      up=i;
    }

    public void Down (bool i)
    {
        down=i;
    }

    /// <summary>
    /// Sets work to the given value and forces the other nine work flags and truckWork to false.
    /// Passing false therefore leaves every work mode off.
    /// </summary>
    public void Work ( bool i)
    {
        work=i;
        work1=false;
        work2=false;
        work3=false;
        work4=false;
        work5=false;
        work6=false;
        work7=false;
        work8=false;
        work9=false;
        truckWork =false;
    }

     /// <summary>
     /// Work1 to Work9 follow the same pattern as Work: set the named flag, then clear the other
     /// ten.
     /// </summary>
     public void Work1 ( bool i)
    {
        work1=i;
        work=false;
        work2=false;
        work3=false;
        work4=false;
        work5=false;
        work6=false;
        work7=false;
        work8=false;
         work9=false;
        truckWork =false;
    }

     public void Work2 ( bool i)
    {
        work2=i;
        work=false;
        work1=false;
        work3=false;
        work4=false;
        work5=false;
        work6=false;
        work7=false;
        work8=false;
         work9=false;
        truckWork =false;
    }

     public void Work3 ( bool i)
    {
        work3=i;
        work=false;
        work1=false;
        work2=false;
        work4=false;
        work5=false;
        work6=false;
        work7=false;
        work8=false;
         work9=false;
        truckWork =false;
    }

     public void Work4 ( bool i)
    {
        work4=i;
        work=false;
        work1=false;
        work2=false;
        work3=false;
        work5=false;
        work6=false;
        work7=false;
        work8=false;
        work9=false;
        truckWork =false;
    }

     public void Work5 ( bool i)
    {
        work5=i;
        work=false;
        work1=false;
        work2=false;
        work3=false;
        work4=false;
        work6=false;
        work7=false;
        work8=false;
         work9=false;
        truckWork =false;
    }

     public void Work6 ( bool i)
    {
        work6=i;
        work=false;
        work1=false;
        work2=false;
        work3=false;
        work4=false;
        work5=false;
        work7=false;
        work8=false;
         work9=false;
        truckWork =false;
    }

     public void Work7 ( bool i)
    {
        work7=i;
        work=false;
        work1=false;
        work2=false;
        work3=false;
        work4=false;
        work5=false;
        work6=false;
        work8=false;
         work9=false;
        truckWork =false;
    }

     public void Work8 ( bool i)
    {
        work8=i;
        work=false;
        work1=false;
        work2=false;
        work3=false;
        work4=false;
        work5=false;
        work6=false;
        work7=false;
         work9=false;
        truckWork =false;
    }

     public void Work9 ( bool i)
    {
        work9=i;
        work=false;
        work1=false;
        work2=false;
        work3=false;
        work4=false;
        work5=false;
        work6=false;
        work7=false;
        work8=false;
        truckWork =false;
    }

    /// <summary>
    /// The only flag setter with no side effect on the work modes.
    /// </summary>
    public void TruckCover ( bool i)
    {
        truckCover=i;
       
    }

    /// <summary>
    /// Completes the exclusive group, so truckWork clears all ten work flags, just as each WorkN
    /// setter clears truckWork.
    /// </summary>
    public void TruckWork ( bool i)
    {
        truckWork=i;
        work=false;
        work1=false;
        work2=false;
        work3=false;
        work4=false;
        work5=false;
        work6=false;
        work7=false;
        work8=false;
        work9=false;
    }

    /// <summary>
    /// Only copies the argument. Holding or releasing depends on the caller passing true and then
    /// false.
    /// </summary>
    public void HandBreak_OnClick ( bool i)
    {
        handBreak=i;
    }

    public void CameraChange()
    {
        // Wraps the counter after 3 back to 0, so repeated calls go 1, 2, 3, 0, 1 and so on.
        cameraChangeCount++;
        if(cameraChangeCount == 4)
        {
            cameraChangeCount = 0;
        }

        // Every case sets the same distance of 0.7 and height of 0.11. Only the target transform
        // changes between views.
        switch (cameraChangeCount)
        {
            case 0:
                dormevik_Camera.GetComponent<UnityStandardAssets.Utility.SmoothFollow>().target = cameraPosition[0];
                dormevik_Camera.GetComponent<UnityStandardAssets.Utility.SmoothFollow>().distance = 0.7f;
                dormevik_Camera.GetComponent<UnityStandardAssets.Utility.SmoothFollow>().height = 0.11f;
                break;
            case 1:
                dormevik_Camera.GetComponent<UnityStandardAssets.Utility.SmoothFollow>().target = cameraPosition[1];
                dormevik_Camera.GetComponent<UnityStandardAssets.Utility.SmoothFollow>().distance = 0.7f;
                dormevik_Camera.GetComponent<UnityStandardAssets.Utility.SmoothFollow>().height = 0.11f;
                break;
            case 2:
                dormevik_Camera.GetComponent<UnityStandardAssets.Utility.SmoothFollow>().target = cameraPosition[2];
                dormevik_Camera.GetComponent<UnityStandardAssets.Utility.SmoothFollow>().distance = 0.7f;
                dormevik_Camera.GetComponent<UnityStandardAssets.Utility.SmoothFollow>().height = 0.11f;
                break;
            case 3:
                dormevik_Camera.GetComponent<UnityStandardAssets.Utility.SmoothFollow>().target = cameraPosition[3];
                dormevik_Camera.GetComponent<UnityStandardAssets.Utility.SmoothFollow>().distance = 0.7f;
                dormevik_Camera.GetComponent<UnityStandardAssets.Utility.SmoothFollow>().height = 0.11f;
                break;
        }
    }
           
    
}
