/*
 * Keeps two play flags: Init clears both, PlayStage and PlayBackground each set one, and nothing
 * clears just one.
 */
using UnityEngine;

public class StageManager : MonoBehaviour
{
    public bool isPlaying;
    public bool isBackgroundPlaying;

    public void Init()
    {
        isPlaying = false;
        isBackgroundPlaying = false;
    }

    public void PlayStage()
    {
        isPlaying = true;
    }

    public void PlayBackground()
    {
        isBackgroundPlaying = true;
    }
}
