/*
 * Stores a graphics quality level of 0, 1 or 2 under the "graphic" PlayerPrefs key and applies it,
 * and Exit quits the application.
 */
using UnityEngine;

public class option : MonoBehaviour
{
    public int sett;
    // Start is called before the first frame update
    void Start()
    {
        sett = PlayerPrefs.GetInt("graphic");
    }

    public void low() {
        sett = 0;
        PlayerPrefs.SetInt("graphic", sett);
        QualitySettings.SetQualityLevel(0);
        

    }

    public void med() { QualitySettings.SetQualityLevel(1);
        sett = 1;
        PlayerPrefs.SetInt("graphic", sett);
    }
    public void high() { QualitySettings.SetQualityLevel(2);
        sett = 2;
        PlayerPrefs.SetInt("graphic", sett);
    }
   


    private void Update()
    {
        // Reapplying the level every frame keeps quality equal to sett, which Start loads from
        // PlayerPrefs (0 when no key was saved).
        QualitySettings.SetQualityLevel(sett);
    }

    public void Exit()
    {
        Application.Quit();
    }
}
