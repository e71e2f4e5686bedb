/*
 * Wraps Application.OpenURL in a public method that UI events can call.
 */
using UnityEngine;

public class openurl : MonoBehaviour
{
   public void OpenURL(string url) {Application.OpenURL(url); }
}
