/*
 * Init copies SoundManager.Instance, which stays null until a SoundManager's InstanceInit has run.
 */
using UnityEngine;

public class GameSound : MonoBehaviour
{
    public SoundManager soundManager;

    public void Init()
    {
        soundManager = SoundManager.Instance;
    }
}
