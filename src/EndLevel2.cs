using UnityEngine;
using System.Collections;


public class EndLevel2 : MonoBehaviour {

    // Increments the levelNumber by 1
    int nextLevel = 0;
    // The level to load
    public int loadNewLevel;
    // Is the trigger active
    bool triggerActive = false;
    // Alpha level of the texture
    float alphaLerp = 0.0F;
    // Started waitForMenu coroutine
    IEnumerator menuRoutine;
    // Texture fades in
    public Texture2D fade;
    // Hold the current level number
    public int levelNumber;


   void OnTriggerStay(Collider other)
   {
      // Sets triggerActive to true if "Use" is pressed
      if (Input.GetButton("Use"))
      {
         // Never reset to false, so once "Use" is pressed inside the zone, the fade and the level
         // load continue even after the player leaves.
         triggerActive = true;
        nextLevel = levelNumber + 1;
      }
   }

    void lerpAlpha()
    {
        // Fades in texture
        alphaLerp = Mathf.Lerp(alphaLerp, 1.0f, Time.deltaTime * 2);
    }

    void OnGUI()
    {
        if(triggerActive == true)
        {
            // Calls lerpAlpha method
            lerpAlpha();
            // Alpha changes to correct value
            GUI.color = new Color(1.0f, 1.0f, 1.0f, alphaLerp);
            // The texture that will change
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fade);
            // Calls the waitForMenu coroutine once
            if (menuRoutine == null) StartCoroutine(menuRoutine = waitForMenu());
        }
    }

    IEnumerator waitForMenu()
    {
        // Records the reached level
        if (levelNumber >= PlayerPrefs.GetInt("level"))
        {
            PlayerPrefs.SetInt("level", nextLevel);
        }
        // Wait 3 seconds after complete
        yield return new WaitForSeconds(3);
        // Loads the new level
        Application.LoadLevel(loadNewLevel);
    }
}
