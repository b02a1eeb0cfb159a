/*
 * Tests for the level gameplay scripts: the timed start light, checkpoints, the finish line,
 * cargo, trailers and tug-of-war joints, mud, wind and falling objects. Most tests first build a
 * player car through BuildCar or BuildFinish, which store it in shared fields. The tests then feed
 * that car's Player-tagged body collider into trigger callbacks with SendMessage and step
 * simulated time with Engine.Run. Timed behaviour is checked inside narrow windows, such as 0.52 s
 * versus 1.52 s, so each assertion falls between two scheduled steps.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LevelTests : SceneTest
{
    /// <summary>
    /// Set by BuildCar and read by every test that drives triggers; carBody is the collider passed
    /// as "other" to trigger callbacks.
    /// </summary>
    RCC_Camera camera;
    RCC_CarControllerV3 car;
    Collider carBody;

    /// <summary>The player's car (its body collider tagged Player) and the camera that follows it.</summary>
    void BuildCar(string scene = "level7")
    {
        // The scene is loaded and one frame stepped before the car is built, so the new objects
        // exist in the scene the test names; "level3", "tutorial" and "level100" change what the
        // scripts do.
        SceneManager.LoadScene(scene);
        Engine.Frame();
        camera = Make("Camera", null, "PlayerCamera").AddComponent<RCC_Camera>();
        GameObject root = Make("PlayerCar1");
        car = root.AddComponent<RCC_CarControllerV3>();
        // The starting speed of 10 along z is what J18 expects to give full brake input of 1;
        // J18's paid-ad case lowers it to 2 and expects 0.1 instead.
        root.AddComponent<Rigidbody>().velocity = new Vector3(0f, 0f, 10f);
        // Only this child carries the Player tag, and it is the collider every trigger test passes
        // in.
        carBody = Make("Body", root, "Player").AddComponent<BoxCollider>();
        camera.playerCar = root.transform;
    }

    [Fact]
    public void J16_TimedStartLightGivesControlThenCountsDownToTimeOver()
    {
        BuildCar();
        // Control starts off so the test can show that the light is what hands it back.
        car.canControl = false;
        // Six seconds seeds the countdown, which is why the label first reads "00:06".
        Make("GameManager", null, "GameManager").AddComponent<GameManager>().seconds = 6;
        FinishEnter finish = Make("FinishCollider").AddComponent<FinishEnter>();
        UISprite light = Make("Svetofor").AddComponent<UISprite>();
        // The timer object stays inactive while its parts and fields are attached, and is only
        // shown once svetofor and timer are set.
        GameObject timerObject = MakeInactive("Timer");
        AudioSource beep = timerObject.AddComponent<AudioSource>();
        UISprite own = timerObject.AddComponent<UISprite>();
        var timer = timerObject.AddComponent<lev19svetoforTimer>();
        timer.svetofor = light.gameObject;
        timer.timer = Make("LabelTime").AddComponent<UILabel>();
        Show(timer);

        // At 1.6 s the light is at fill 0.3, the label still shows the full time and the car is
        // still held.
        Engine.Run(1.6f);
        Assert.Equal(0.3f, light.fillAmount);
        Assert.Equal("00:06", timer.timer.text);
        Assert.False(car.canControl);
        // Once green, control is on and the light has beeped three times, ending at pitch 0.8.
        WaitForGreen(light);
        Assert.True(car.canControl);
        Assert.Equal(3, beep.plays);
        Assert.Equal(0.8f, beep.pitch);

        // Trace: one second after green 6 becomes 5 and the label turns yellow, a second later it
        // is red, and the third second hides the light and the timer's own sprite while finishing
        // is still allowed.
        Engine.Run(1f);
        Assert.Equal(5, timer.seconds);
        Assert.Equal(Color.yellow, timer.timer.color);
        Engine.Run(1f);
        Assert.Equal(Color.red, timer.timer.color);
        Engine.Run(1f);
        Assert.False(light.enabled);
        Assert.False(own.enabled);
        Assert.True(finish.canFin);
        // Three more seconds reach 0: the label reads "00:00" and the finish refuses with canFin
        // false.
        Engine.Run(3f);
        Assert.Equal(0, timer.seconds);
        Assert.Equal("00:00", timer.timer.text);
        Assert.False(finish.canFin);
        // Two further seconds leave the count at 0, so it stops there rather than going negative.
        Engine.Run(2f);
        Assert.Equal(0, timer.seconds);
    }

    [Fact]
    public void J17_CheckpointCountsPlayerPassesOnly()
    {
        BuildCar();
        var check = Make("Check1", null, "checkCheckpoint").AddComponent<checkCollider>();
        // An untagged collider must not mark the checkpoint.
        check.SendMessage("OnTriggerEnter", Make("Wheel", null, "Untagged").AddComponent<BoxCollider>());
        Assert.False(check.checkeded);
        // Two passes by the car body give kolch 2, so every entry counts while checkeded just
        // stays true.
        check.SendMessage("OnTriggerEnter", carBody);
        check.SendMessage("OnTriggerEnter", carBody);
        Assert.True(check.checkeded);
        Assert.Equal(2, check.kolch);
    }

    FinishEnter finish;
    AudioSource finishSound;
    checkCollider[] checks;

    /// <summary>
    /// Builds the car plus the given number of checkpoints tagged checkCheckpoint, a dashboard, and
    /// a finish line holding a collider, a sound and FinishEnter; the final frame lets these start
    /// before any trigger is sent.
    /// </summary>
    void BuildFinish(int checkpoints, string scene = "level7")
    {
        BuildCar(scene);
        checks = new checkCollider[checkpoints];
        for (int i = 0; i < checkpoints; i++)
            checks[i] = Make("Check" + i, null, "checkCheckpoint").AddComponent<checkCollider>();
        Make("Dashboard").AddComponent<RCC_NGUIDashboardDisplay>();
        GameObject line = Make("FinishCollider");
        line.AddComponent<BoxCollider>();
        finishSound = line.AddComponent<AudioSource>();
        finish = line.AddComponent<FinishEnter>();
        Engine.Frame();
    }

    void PassCheckpoints()
    {
        // Sends the car body once into each checkpoint, which is what the finish requires before
        // it accepts the car.
        foreach (checkCollider check in checks) check.SendMessage("OnTriggerEnter", carBody);
    }

    [Fact]
    public void J18_FinishUnlocksTheNextLevelAndStopsTheCar()
    {
        // Two checkpoints are passed before crossing, so the finish succeeds at once: sound
        // played, collider off, next level unlocked, engine stopped and the camera detached.
        BuildFinish(2);
        PassCheckpoints();
        finish.SendMessage("OnTriggerEnter", carBody);
        Assert.Equal(1, finishSound.plays);
        Assert.False(finish.GetComponent<BoxCollider>().enabled);
        // The scene is level7, so the unlocked key is OpeneDlevel8.
        Assert.Equal(1, PlayerPrefs.GetInt("OpeneDlevel8"));
        Assert.False(car.engineRunning);
        Assert.Equal(RCC_Camera.CameraMode.TPShigher, camera.cameraMode);
        Assert.Null(camera.playerCar);

        // Timeline after crossing: at 0.52 s the brake is full but control is still on; at 1.52 s
        // control is off, one interstitial is shown and the end-level UI spawns; at 2.52 s the
        // dashboard is gone but the car remains; by 4.02 s the car is removed too.
        Engine.Run(0.52f);
        Assert.Equal(1f, car.brakeInput);
        Assert.True(car.canControl);
        Engine.Run(1f);
        Assert.False(car.canControl);
        Assert.Equal(1, UM_AdManager.interstitialsShown);
        Assert.NotNull(Spawned("UIRootEndLevel"));
        Engine.Run(1f);
        Assert.Null(GameObject.Find("Dashboard"));
        Assert.NotNull(GameObject.Find("PlayerCar1"));
        Engine.Run(1.5f);
        Assert.Null(GameObject.Find("PlayerCar1"));
    }

    [Fact]
    public void J18_FinishBrakesBySpeedAndSkipsTheAdWhenPaid()
    {
        // ShowAd set to 1 is the paid state, in which the test expects no interstitial.
        PlayerPrefs.SetInt("ShowAd", 1);
        BuildFinish(0, "level100");
        // At speed 2 the brake input settles at 0.1, against 1 at speed 10.
        car.GetComponent<Rigidbody>().velocity = new Vector3(0f, 0f, 2f);
        // Hack is called directly instead of a trigger; with zero checkpoints nothing else blocks
        // the finish.
        finish.Hack();
        Engine.Run(2f);
        Assert.Equal(0.1f, car.brakeInput);
        Assert.Equal(0, UM_AdManager.interstitialsShown);
        // level100 unlocks OpeneDlevel101, so the next-level key is built from the current level
        // number plus one.
        Assert.Equal(1, PlayerPrefs.GetInt("OpeneDlevel101"));
        Assert.NotNull(Spawned("UIRootEndLevel"));
    }

    [Fact]
    public void J18_MissingCheckpointsOrTimeShowTheirHint()
    {
        BuildFinish(4);
        // Only one of four checkpoints is passed, so the finish shows the checkpoint hint, keeps
        // its collider on and unlocks nothing.
        checks[0].SendMessage("OnTriggerEnter", carBody);
        finish.SendMessage("OnTriggerEnter", carBody);
        Assert.NotNull(Spawned("UIRootNeedCheckpoint"));
        Assert.True(finish.GetComponent<BoxCollider>().enabled);
        Assert.Equal(0, PlayerPrefs.GetInt("OpeneDlevel8"));

        PassCheckpoints();
        // With every checkpoint passed but canFin cleared, the time-over hint appears and the
        // finish sound never plays.
        finish.canFin = false;
        finish.SendMessage("OnTriggerEnter", carBody);
        Assert.NotNull(Spawned("UIRootTimeOver"));
        Assert.Equal(0, finishSound.plays);
    }

    [Fact]
    public void J18_J19_LostCargoBlocksTheFinishAndSilencesOtherHints()
    {
        BuildFinish(1);
        var cargo = Make("PricTrigger", null, "PricTrigger").AddComponent<pricepTrigger>();
        // The player body leaving the cargo trigger leaves AllGruzHere true; only a collider
        // tagged wheelGruz leaving clears it.
        cargo.SendMessage("OnTriggerExit", carBody);
        Assert.True(cargo.AllGruzHere);
        cargo.SendMessage("OnTriggerExit", Make("Box", null, "wheelGruz").AddComponent<BoxCollider>());
        Assert.False(cargo.AllGruzHere);

        PassCheckpoints();
        finish.SendMessage("OnTriggerEnter", carBody);
        // Lost cargo blocks the finish with its own red hint even though the checkpoints are done.
        Assert.NotNull(Spawned("UIRootNeedGruzRed"));
        finish.canFin = false;
        finish.SendMessage("OnTriggerEnter", carBody);
        // With cargo lost, clearing canFin still spawns no time-over hint: the cargo hint takes
        // precedence.
        Assert.Null(Spawned("UIRootTimeOver"));
        Assert.Equal(0, finishSound.plays);
    }

    GameObject BuildTrailerCar(string name, string tag, out pricep script)
    {
        // Built inactive so the joints, pricep and its CubePric child are all in place before the
        // object wakes and pricep runs.
        GameObject root = MakeInactive(name, null, tag);
        root.AddComponent<Rigidbody>();
        root.AddComponent<CharacterJoint>();
        root.AddComponent<SpringJoint>();
        script = root.AddComponent<pricep>();
        script.CubePric = Make("CubePric", root).transform;
        // CubePric sits 3 units behind the root, which is where J20 expects the trailer to appear.
        script.CubePric.localPosition = new Vector3(0f, 0f, -3f);
        return root;
    }

    [Fact]
    public void J20_TrailerIsSpawnedAndJoinedToTheCar()
    {
        GameObject trailer = Prefab("Trailer");
        trailer.AddComponent<ConfigurableJoint>();
        var manager = Make("GameManager", null, "GameManager").AddComponent<GameManager>();
        manager.enablePricep = true;
        manager.pricep = trailer.transform;
        GameObject car = BuildTrailerCar("PlayerCar1", "Player", out _);
        car.SetActive(true);
        Engine.Frame();
        GameObject spawned = Spawned("Trailer");
        // The spawned trailer lands at z = -3, the world position of CubePric, within 4 decimals.
        Assert.Equal(-3f, spawned.transform.position.z, 4);
        Assert.Same(car.GetComponent<Rigidbody>(), spawned.GetComponent<ConfigurableJoint>().connectedBody);
        // After the trailer is joined by its ConfigurableJoint, the car's own SpringJoint and
        // CharacterJoint are removed.
        Assert.Null(car.GetComponent<SpringJoint>());
        Assert.Null(car.GetComponent<CharacterJoint>());
    }

    [Fact]
    public void J20_TugOfWarJoinsThePlayerToOpponent1AndNoManagerDropsTheJoints()
    {
        // tyaga on the race manager selects tug of war, in which the player is tied to Opponent1
        // instead of a trailer.
        Make("RaceManager", null, "GameManagerRace").AddComponent<RGSK.RaceManager>().tyaga = true;
        GameObject player = BuildTrailerCar("PlayerCar1", "Player", out _);
        GameObject opponent = BuildTrailerCar("Opponent1", "Opponent1", out _);
        player.SetActive(true);
        opponent.SetActive(true);
        Engine.Frame();
        // The player's SpringJoint links to Opponent1's body; the opponent's SpringJoint and the
        // player's CharacterJoint are removed.
        Assert.Same(opponent.GetComponent<Rigidbody>(), player.GetComponent<SpringJoint>().connectedBody);
        Assert.Null(player.GetComponent<CharacterJoint>());
        Assert.Null(opponent.GetComponent<SpringJoint>());

        // After a reset to level2 no manager exists, so the car keeps no joints and pricep removes
        // itself as well.
        Engine.Reset("level2");
        GameObject alone = BuildTrailerCar("PlayerCar1", "Player", out _);
        alone.SetActive(true);
        Engine.Frame();
        Assert.Null(alone.GetComponent<SpringJoint>());
        Assert.Null(alone.GetComponent<CharacterJoint>());
        Assert.Null(alone.GetComponent<pricep>());
    }

    [Fact]
    public void J21_MudSinksTheCarThenReloadsTheLevel()
    {
        // VIBRO set to 1 turns on vibration, counted by Handheld.vibrations.
        PlayerPrefs.SetInt("VIBRO", 1);
        BuildCar("level3");
        Toplenie sink = car.gameObject.AddComponent<Toplenie>();
        sink.enabled = false;
        GameObject mud = Make("Mud");
        BoxCollider trigger = mud.AddComponent<BoxCollider>();
        AudioSource splashSound = mud.AddComponent<AudioSource>();
        var dirt = mud.AddComponent<dirtEnter>();
        dirt.brizgi = Prefab("Brizgi").transform;
        Engine.Frame();

        // Entering the mud at once vibrates, disables the trigger, switches the camera, spawns the
        // splash, plays its sound and takes control and engine away.
        dirt.SendMessage("OnTriggerEnter", carBody);
        Assert.Equal(1, Handheld.vibrations);
        Assert.False(trigger.enabled);
        Assert.Equal(RCC_Camera.CameraMode.TPShigher, camera.cameraMode);
        Assert.NotNull(Spawned("Brizgi"));
        Assert.Equal(1, splashSound.plays);
        Assert.False(car.canControl);
        Assert.False(car.engineRunning);

        // Timeline: at 0.22 s sinking starts, with the body kinematic, drag 20 and one
        // interstitial; by 1.22 s the car is below y = -0.4; at 1.72 s sinking stops and the body
        // is dynamic again.
        Engine.Run(0.22f);
        Rigidbody body = car.GetComponent<Rigidbody>();
        Assert.True(sink.enabled);
        Assert.True(body.isKinematic);
        Assert.Equal(20f, body.drag);
        Assert.Equal(1, UM_AdManager.interstitialsShown);
        Engine.Run(1f);
        Assert.True(car.transform.position.y < -0.4f);
        Engine.Run(0.5f);
        Assert.False(body.isKinematic);
        Assert.False(sink.enabled);
        // At 5.42 s drag is 3 and the mud is still there; by 5.52 s drag is 2 and level3 has been
        // reloaded, removing the mud.
        Engine.Run(3.7f);
        Assert.Equal(3f, body.drag);
        Assert.NotNull(GameObject.Find("Mud"));
        Engine.Run(0.1f);
        Assert.Equal(2f, body.drag);
        Assert.Equal("level3", Application.loadedLevelName);
        Assert.Null(GameObject.Find("Mud"));
    }

    [Fact]
    public void J21_TutorialMudWaitsThreeSecondsLonger()
    {
        BuildCar("tutorial");
        car.gameObject.AddComponent<Toplenie>().enabled = false;
        var dirt = Make("Mud").AddComponent<dirtEnter>();
        dirt.gameObject.AddComponent<BoxCollider>();
        Engine.Frame();
        dirt.SendMessage("OnTriggerEnter", carBody);
        // In the tutorial scene the reload falls between 8.4 s and 8.6 s instead of 5.42 s and
        // 5.52 s, about three seconds later.
        Engine.Run(8.4f);
        Assert.NotNull(GameObject.Find("Mud"));
        Engine.Run(0.2f);
        Assert.Null(GameObject.Find("Mud"));
    }

    [Fact]
    public void J22_WindPushesTheBodyThatEnteredUntilItLeaves()
    {
        BuildCar();
        Rigidbody body = car.GetComponent<Rigidbody>();
        body.velocity = Vector3.zero;
        GameObject direction = Make("WindDirection");
        // A yaw of 90 degrees turns the wind direction's forward axis to +x, so the push should
        // show only on x.
        direction.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
        var wind = Make("Wind").AddComponent<force44>();
        wind.windTransformPosition = direction.transform;
        wind.SendMessage("OnTriggerEnter", carBody);
        Engine.Run(1f);
        // One second inside the wind brings the body to 4 along x with no z motion.
        Assert.Equal(4f, body.velocity.x, 2);
        Assert.Equal(0f, body.velocity.z, 2);
        wind.SendMessage("OnTriggerExit", carBody);
        Engine.Run(1f);
        // The velocity is unchanged a second after leaving, so the push stops when the body exits.
        Assert.Equal(4f, body.velocity.x, 2);
    }

    [Fact]
    public void J23_FallingObjectsSpawnAtEveryPointOnTheirSchedule()
    {
        PlayerPrefs.SetInt("VIBRO", 1);
        GameObject rock = Prefab("Rock");
        var spawner = Make("Spawner").AddComponent<spawnR>();
        spawner.SpawnPrefab = rock.transform;
        spawner.Spawnn = new[] { Make("P1").transform, Make("P2").transform };
        spawner.Spawnn[1].position = new Vector3(5f, 10f, 0f);
        // Nothing falls before 2.98 s; by 3.02 s one rock has appeared at each of the two points
        // and the phone has vibrated once.
        Engine.Run(2.98f);
        Assert.Equal(0, Count("Rock(Clone)"));
        Engine.Run(0.04f);
        Assert.Equal(2, Count("Rock(Clone)"));
        Assert.Equal(1, Handheld.vibrations);
        // The newest untagged object is at height 10, the y of the second point, so rocks spawn at
        // their point's position.
        Assert.Equal(10f, GameObject.FindGameObjectsWithTag("Untagged")[^1].transform.position.y);
        // The next pair arrives between 8.42 s and 8.62 s and a third by 15.72 s, with one rock
        // per point each time.
        Engine.Run(5.4f);
        Assert.Equal(2, Count("Rock(Clone)"));
        Engine.Run(0.2f);
        Assert.Equal(4, Count("Rock(Clone)"));
        Engine.Run(7.1f);
        Assert.Equal(6, Count("Rock(Clone)"));
    }
}
