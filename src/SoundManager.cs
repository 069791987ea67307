/*
 * InstanceInit publishes this component as Instance, and a later call on another component
 * replaces it.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public static SoundManager Instance;

    public void InstanceInit()
    {
        Instance = this;
    }
}
