/*
 * Switches between two cameras and a paused or running state, and loads scenes from UI buttons.
 * Button handlers only bump counters or load scenes. Update polls the counters each frame: odd
 * buttoncount shows j and freezes time, and odd kamratiklama swaps the enabled camera.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[System.Serializable]
public class pausebutton : MonoBehaviour {
    /// <summary>
    /// Parity decides pause: one press gives 1 (paused), and resume returns it to 0.
    /// </summary>
    public int buttoncount = 0;
    public GameObject j;
    public int kamratiklama = 0;
    
    public void Start() {
        // CameraIn starts disabled so only Camera renders until kamratiklama becomes odd.
        var cameraIn = GameObject.Find("CameraIn");
        cameraIn.GetComponent<Camera>().enabled = false;
    }
    
    public void Update() {
        if (kamratiklama % 2 == 1) {
            var cameraOut = GameObject.Find("Camera");
            cameraOut.GetComponent<Camera>().enabled = false;
            var cameraIn = GameObject.Find("CameraIn");
            cameraIn.GetComponent<Camera>().enabled = true;
        } else {
            var cameraOut = GameObject.Find("Camera");
            cameraOut.GetComponent<Camera>().enabled = true;
            var cameraIn = GameObject.Find("CameraIn");
            cameraIn.GetComponent<Camera>().enabled = false;
        }
        // Reapplied every frame, so pause state tracks buttoncount parity rather than single
        // events.
        if (buttoncount % 2 == 1) {
            j.SetActive(true);
            Time.timeScale = 0;
        } else {
            j.SetActive(false);
            Time.timeScale = 1;
        }
    }
    
    public void pausebutonunabas(UnityEngine.EventSystems.EventSystem eventSystem) {
        buttoncount++;
    }
    
    public void resumebutonu(UnityEngine.EventSystems.EventSystem eventSystem) {
        // Decrementing restores even parity, e.g. 1 becomes 0, so Update keeps time running.
        buttoncount--;
        j.SetActive(false);
        Time.timeScale = 1;
    }
    
    public void anamenu(UnityEngine.EventSystems.EventSystem eventSystem) {
        SceneManager.LoadScene ("Start");
    }
    
    public void levels(UnityEngine.EventSystems.EventSystem eventSystem) {
        SceneManager.LoadScene ("Levels");
    }
    
    public void next(UnityEngine.EventSystems.EventSystem eventSystem) {
        // Loads the scene after the active one in build order.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex+1);
    }
    
    public void yenidenbasla(UnityEngine.EventSystems.EventSystem eventSystem) {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
    }
    
    public void camchange(UnityEngine.EventSystems.EventSystem eventSystem) {
        kamratiklama++;
    }
}
