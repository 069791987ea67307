/*
 * These xUnit tests drive the stub player: they load level 0, click GUI buttons by label, and
 * check the stage flags, timeScale, movement and response decoding. Player.scene,
 * GUILayout.clicked and Time.timeScale are static, so their values carry over between calls and
 * between tests.
 */
#:package xunit.v3@3.2.2
#:project ../src/Game.csproj
using NetData;
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void TestSceneInitsPlaysAndReloads()
    {
        Application.LoadLevel(0);
        GameSceneManagerTest scene = Player.scene;
        Assert.Same(scene.charater, UnitControlManager.Instance.MainCharacter);
        Assert.Same(scene.manager.soundManager, scene.manager.gameSound.soundManager);
        Player.Click("Start");
        Assert.True(scene.manager.stageManager.isPlaying && scene.manager.stageManager.isBackgroundPlaying);
        // Two Slow clicks are expected to take timeScale from 1 to 0.5.
        Player.Click("Slow");
        Player.Click("Slow");
        Assert.Equal(0.5f, Time.timeScale);
        Player.Click("ReMove");
        Assert.NotSame(scene, Player.scene);
        Assert.Equal(1, Time.timeScale);
        Player.Click("Fast");
        Assert.Equal(1.5f, Time.timeScale);
    }

    [Fact]
    public void MovesOfAFrameAreAppliedOnce()
    {
        Application.LoadLevel(0);
        Character character = Player.scene.charater;
        character.MovePosition(new Vector3(1, 0, 0));
        character.MovePosition(new Vector3(0, 2, 0));
        // The queued moves must sum to (1, 2, 0) from the origin and be applied once, so the
        // second LateUpdate must add nothing.
        character.gameObject.SendMessage("LateUpdate");
        character.gameObject.SendMessage("LateUpdate");
        Assert.Equal(new Vector3(1, 2, 0), character.transform.localPosition);
    }

    [Fact]
    public void WaitPacketDecodesTheResponse()
    {
        WaitPacket packet = new WaitPacket { opt = OptCode.gsi };
        packet.DeserializePacket("3i3ln4hjlLpJqf5SlT5Pew==");
        packet.DeserializePacket("");
        Assert.IsType<QueryRankListS_C>(packet.iData);
        Assert.Equal(new[] { 3, 1 }, packet.iData.data["rank"].ToObject<int[]>());
    }
}
