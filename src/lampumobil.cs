/*
 * Drives a vehicle's light objects from SimpleInput buttons every frame. The headlight toggles on
 * a press, and the brake and reverse lights stay on only while their buttons are held. The right,
 * left and hazard indicators share one on/off flag, and a timer switches the blink object on and
 * off.
 */
using UnityEngine;

public class lampumobil : MonoBehaviour
{
   public GameObject headlight;
   public GameObject brakelight;
    public GameObject senl;
    public GameObject senr;
    public GameObject hazzard;
    public GameObject seinblink;
    public GameObject reverselight;

    /// <summary>
    /// Update copies this onto the headlight object every frame, so setting it from elsewhere also
    /// takes effect.
    /// </summary>
    public bool _headlight;
    public float timersein;
    /// <summary>
    /// Shared by all three indicator buttons: while it is true, pressing any of them, even a
    /// different one, turns every indicator off instead of switching.
    /// </summary>
    public bool _seinnyala;

    public void seinoff() 
    { 
        senl.SetActive(false);
        senr.SetActive(false);
        hazzard.SetActive(false);

    } 



    void Update()

    {

        if (SimpleInput.GetButtonDown("lampudepan"))
        {
            _headlight = !_headlight;
        }



        if (SimpleInput.GetButtonDown("brake"))
        {
            brakelight.SetActive(true);
        }
        if (SimpleInput.GetButtonUp("brake"))
        {
            brakelight.SetActive(false);
        }

        if (SimpleInput.GetButtonDown("reverse"))
        {
            reverselight.SetActive(true);

        }

        if (SimpleInput.GetButtonUp("reverse"))
        {
            reverselight.SetActive(false);

        }


        if (SimpleInput.GetButtonDown("senr"))
        {
            if (!_seinnyala)
            {
                senr.SetActive(true);
                _seinnyala = true;
            }
            else if(_seinnyala)
            {
                _seinnyala = false;
                seinoff();
            }
        }

        if (SimpleInput.GetButtonDown("senl"))
        {
            if (!_seinnyala)
            {
                senl.SetActive(true);
                
                _seinnyala = true;
            }
            else if (_seinnyala)
            {
                _seinnyala = false;
                seinoff();
            }
        }
        if (SimpleInput.GetButtonDown("hazzard"))
        {
            if (!_seinnyala)
            {
                hazzard.SetActive(true);

                _seinnyala = true;
            }
            else if (_seinnyala)
            {
                _seinnyala = false;
                seinoff();
            }
        }


        if (_headlight)
        {
            headlight.SetActive(true);
        }
        if (!_headlight)
        {
            headlight.SetActive(false);
        }

        // Counts seconds and resets to 0 once it reaches 0.6, so the cycle repeats about every 0.6
        // seconds.
        timersein += 1f * Time.deltaTime;
        if (timersein >= 0.60f)
        {
            timersein = 0;
        }
   
            // The blink object is off for roughly the first 0.25 seconds of each cycle and on for
            // the rest, whether or not an indicator is active.
            if (timersein >= 0.25f)
            {
                
                seinblink.SetActive(true);
            }
            if (timersein <= 0.25f)
            {
            seinblink.SetActive(false);
            }

    }
}
