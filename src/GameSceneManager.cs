/*
 * Holds public references to the stage and sound components, which Player.LoadScene assigns.
 */
using UnityEngine;

public class GameSceneManager : MonoBehaviour
{
    public StageManager stageManager;
    public SoundManager soundManager;
    public GameSound gameSound;
}
