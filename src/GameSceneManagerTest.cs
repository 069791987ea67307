/*
 * Debug harness: on Start it hands the character to the UnitControlManager singleton and
 * initializes the stage and sound managers, then OnGUI buttons start the stage and background,
 * reload the scene, or change Time.timeScale in 0.5 steps.
 */
using UnityEngine;

public class GameSceneManagerTest : MonoBehaviour
{

    public GameSceneManager manager;

    public DataManager data;

    public Character charater;
    /// <summary>
    /// Holds the value written to Time.timeScale. Slow returns early at 0.5, so from 1 one press
    /// gives 0.5 and a second press changes nothing.
    /// </summary>
    private float speed = 1;
    private void Start()
    {
        this.Init();
    }
    private void Init()
    {
        UnitControlManager.Instance.MainCharacter = this.charater ;
        this.manager.stageManager.Init();
        this.manager.soundManager.InstanceInit();
        this.manager.gameSound.Init();
    }
    void OnGUI()
    {
        if (GUILayout.Button ("Start")) {
            GameStart();
        }
        if (GUILayout.Button ("ReMove")) {
            Clear();
        }
        if (GUILayout.Button ("Slow")) {
            if(speed<=0.5f)return;
            speed-=0.5f;
            Time.timeScale = speed;
        }
        if (GUILayout.Button ("Fast")) {
            speed+=0.5f;
            Time.timeScale = speed;
        }
    }

    /// <summary>
    /// Runs only from the Start button, after Init has already run in Start.
    /// </summary>
    void GameStart()
    {
        this.manager.stageManager.PlayStage();
        this.manager.stageManager.PlayBackground();
    }
    void Clear()
    {
        // Reloads the current scene at normal speed, so this component starts over with speed back at 1.
        Time.timeScale = 1;
        Application.LoadLevel(Application.loadedLevel);
    }
    void Create()
    {
    }
}
