/*
 * Tests for race scripts: spawning cars at spawn points, start lights offline and online, opponent
 * paint, the laps label, finish payouts, and the online drag finish. Manager and Car make the race
 * manager and car controllers that the scripts under test look up; Finish reruns a whole payout in
 * a freshly reset level50 and returns the change in money and RP. BuildDrag sets up the drag scene
 * with one owned and one remote car and a finish line, after which trigger messages and Engine.Run
 * drive the finish timeline.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using RGSK;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class RaceTests : SceneTest
{
    /// <summary>
    /// Tagged GameManagerRace, the tag by which race scripts find the manager.
    /// </summary>
    static RaceManager Manager() => Make("RaceManager", null, "GameManagerRace").AddComponent<RaceManager>();

    /// <summary>
    /// Cars start without control unless asked, so start lights can be seen granting it.
    /// </summary>
    static RCC_CarControllerV3 Car(string name, bool control = false)
    {
        var car = Make(name).AddComponent<RCC_CarControllerV3>();
        car.canControl = control;
        return car;
    }

    [Fact]
    public void J24_RaceSpawnsThePlayerAndTaggedOpponentsWithoutControl()
    {
        GameObject player = Prefab("PlayerCar2");
        var playerController = player.AddComponent<RCC_CarControllerV3>();
        // The player prefab is marked as AI with an AI controller, so the test can show that the
        // spawned copy is stripped of both.
        playerController.AIController = true;
        player.AddComponent<RCC_AICarController>();
        GameObject opponent = Prefab("PlayerCar5");
        // The opponent prefab's torque of 400 and disabled AI show what spawning changes: the
        // copies get 600 and enabled AI.
        opponent.AddComponent<RCC_CarControllerV3>().engineTorque = 400f;
        opponent.AddComponent<RCC_AICarController>().enabled = false;
        var points = new GameObject[3];
        for (int i = 0; i < 3; i++)
        {
            points[i] = Make("Spawn" + i);
            points[i].transform.position = new Vector3(4f * i, 0f, 0f);
        }
        var race = Make("GameManager").AddComponent<GameManagerRace>();
        race.PlayerCar = player;
        race.OpponentCars = new[] { opponent };
        race.SpawnPoints = points;
        Engine.Frame();

        GameObject spawned = Spawned("PlayerCar2");
        Assert.Null(spawned.GetComponent<RCC_AICarController>());
        Assert.False(spawned.GetComponent<RCC_CarControllerV3>().AIController);
        Assert.False(spawned.GetComponent<RCC_CarControllerV3>().canControl);
        // The prefab's own controller still reports control, so the change applies to the spawned
        // copy only.
        Assert.True(playerController.canControl);
        for (int i = 1; i < 3; i++)
        {
            // One opponent prefab fills both remaining points: Opponent1 at x = 4 and Opponent2 at
            // x = 8, each named after its tag.
            GameObject o = GameObject.FindGameObjectWithTag("Opponent" + i);
            Assert.Equal("Opponent" + i, o.name);
            Assert.Equal(4f * i, o.transform.position.x);
            Assert.True(o.GetComponent<RCC_AICarController>().enabled);
            Assert.Equal(600f, o.GetComponent<RCC_CarControllerV3>().engineTorque);
            Assert.False(o.GetComponent<RCC_CarControllerV3>().canControl);
        }
        // Every spawn point is deactivated once used.
        Assert.All(points, p => Assert.False(p.activeSelf));
    }

    [Fact]
    public void J25_RaceLightStartsTheRaceThenHides()
    {
        Manager();
        RCC_CarControllerV3 car = Car("PlayerCar1");
        var camera = Make("Camera").AddComponent<RCC_Camera>();
        GameObject lightPanel = Make("LightPanel");
        UISprite light = Make("Svetofor", lightPanel).AddComponent<UISprite>();
        GameObject starter = MakeInactive("Starter");
        AudioSource beep = starter.AddComponent<AudioSource>();
        starter.AddComponent<EVP.lev19svetofor>().svetofor = light.gameObject;
        starter.SetActive(true);
        // The light starts empty and the starter has not yet acted.
        Assert.Equal(0f, light.fillAmount);

        // At 1.6 s the fill is 0.3 and the car is still held; at green the camera's fastCam and
        // car control are on after three beeps ending at pitch 0.8.
        Engine.Run(1.6f);
        Assert.Equal(0.3f, light.fillAmount);
        Assert.False(car.canControl);
        WaitForGreen(light);
        Assert.True(camera.fastCam);
        Assert.True(car.canControl);
        Assert.Equal((3, 0.8f), (beep.plays, beep.pitch));
        // The light panel stays up 2.9 s after green and is hidden by 3.1 s.
        Engine.Run(2.9f);
        Assert.True(lightPanel.activeSelf);
        Engine.Run(0.2f);
        Assert.False(lightPanel.activeSelf);
    }

    [Fact]
    public void J26_OpponentCarsTakeTheirOpponentPaint()
    {
        // PlayerCar3 tagged Opponent2 gets car2opponentmat on its body, wheels and the dirt
        // material.
        var body = Paint("PlayerCar3", "Opponent2");
        Material paint = (Material)Resources.Load("car2opponentmat", typeof(Material));
        Assert.NotNull(paint);
        Assert.Same(paint, body.GetComponent<Renderer>().sharedMaterial);
        Assert.Same(paint, body.w4.sharedMaterial);
        Assert.Same(paint, body.wc.dirtMaterial);

        Engine.Reset("race");
        body = Paint("PlayerCar10", "Opponent1");
        // PlayerCar10 tagged Opponent1 loads car10opponent instead, so the material name depends
        // on the car.
        Assert.Same(Resources.Load("car10opponent"), body.w1.sharedMaterial);

        Engine.Reset("race");
        body = Paint("PlayerCar1", "Player");
        // A Player-tagged car keeps its own material.
        Assert.Equal("own", body.w1.sharedMaterial.name);
    }

    static opponentColor Paint(string carName, string tag)
    {
        // Body and four wheel renderers all start with the "own" material, assigned as w1 to w4.
        GameObject root = Make(carName, null, tag);
        var own = new Material("own");
        GameObject bodyObject = Make("Body", root);
        bodyObject.AddComponent<Renderer>().sharedMaterial = own;
        var body = bodyObject.AddComponent<opponentColor>();
        body.wc = Make("LF_Wheel", root).AddComponent<RCC_WheelCollider>();
        Renderer[] wheels = new Renderer[4];
        for (int i = 0; i < 4; i++)
        {
            wheels[i] = Make("Wheel" + i, root).AddComponent<Renderer>();
            wheels[i].sharedMaterial = own;
        }
        (body.w1, body.w2, body.w3, body.w4) = (wheels[0], wheels[1], wheels[2], wheels[3]);
        Engine.Frame();
        // Still unchanged after the first frame: the paint is applied on the second frame, which
        // this helper also runs.
        Assert.Same(own, body.w1.sharedMaterial);
        Engine.Frame();
        return body;
    }

    [Fact]
    public void J27_LapsLabelIsRemovedInTugAndDragRaces()
    {
        RaceManager race = Manager();
        GameObject laps = Make("LabelLaps");
        laps.AddComponent<LabelLapsTyaga>();
        Engine.Frame();
        Assert.NotNull(GameObject.Find("LabelLaps"));

        // With drag set, the next label removes itself in its first frame; with neither mode set
        // it stays.
        race.drag = true;
        GameObject dragLaps = Make("LabelLapsDrag");
        dragLaps.AddComponent<LabelLapsTyaga>();
        Engine.Frame();
        Assert.Null(GameObject.Find("LabelLapsDrag"));
    }

    /// <summary>One finish of a race in scene level50; returns the money and points it paid.</summary>
    static (int money, int rp) Finish(bool tugOrDrag = false, bool multiplayer = false)
    {
        // Each call resets to level50 so the finish script starts fresh, while prefs keep the
        // repeat count between calls.
        Engine.Reset("level50");
        int money = ObscuredPrefs.GetInt("PlayerMoney"), rp = ObscuredPrefs.GetInt("PlayerRP");
        // The rewards are 1000 money and 10 RP solo, or 300 and 3 for multiplayer and tug or drag
        // races.
        RaceManager race = Manager();
        (race.MoneyForLevel, race.RPForLevel, race.MoneyForLevelMult, race.RPForLevelMult) = (1000, 10, 300, 3);
        race.tugofwarANDdrag = tugOrDrag;
        race.raceMult = multiplayer;
        Make("Finish").AddComponent<finishMoneyRPRACEfinal>();
        Engine.Frame();
        // The finish script loads the level100 results scene in the same frame.
        Assert.Equal("level100", SceneManager.GetActiveScene().name);
        return (ObscuredPrefs.GetInt("PlayerMoney") - money, ObscuredPrefs.GetInt("PlayerRP") - rp);
    }

    [Fact]
    public void J28_RacePaysOnFinishAndLoadsTheResults()
    {
        ObscuredPrefs.SetInt("PlayerMoney", 50000);
        Assert.Equal((1000, 10), Finish());
        Assert.Equal(51000, ObscuredPrefs.GetInt("PlayerMoney"));
        // The first solo finish also marks level50 as done with a value of 1.
        Assert.Equal(1, PlayerPrefs.GetInt("level50"));
    }

    [Fact]
    public void J28_SoloPayoutHalvesOnEachRepeatWhileOtherRacesPayTheFixedReward()
    {
        // Repeat trace: 1000 with 10 RP, then 500, 250 and 125 with no RP, and nothing on the
        // fifth; multiplayer and tug or drag races ignore the repeats and pay 300 and 3.
        Assert.Equal((1000, 10), Finish());
        Assert.Equal((500, 0), Finish());
        Assert.Equal((250, 0), Finish());
        Assert.Equal((125, 0), Finish());
        Assert.Equal((0, 0), Finish());
        Assert.Equal((300, 3), Finish(multiplayer: true));
        Assert.Equal((300, 3), Finish(tugOrDrag: true));
    }

    [Fact]
    public void J29_OnlineLightGivesEveryCarControlThenHides()
    {
        RCC_CarControllerV3 mine = Car("Mine"), other = Car("Other");
        UISprite light = Make("Svetofor").AddComponent<UISprite>();
        GameObject starter = Make("Starter");
        AudioSource beep = starter.AddComponent<AudioSource>();
        UISprite own = starter.AddComponent<UISprite>();
        starter.AddComponent<lev19svetoforTimerOnline>().svetofor = light.gameObject;
        Engine.Frame();
        Assert.Equal(0f, light.fillAmount);
        // The online light starts empty and gives control to every car once green, not only one.
        WaitForGreen(light);
        Assert.True(mine.canControl && other.canControl);
        Assert.Equal(3, beep.plays);
        // 3.02 s after green the light and the starter's own sprite are both disabled.
        Engine.Run(3.02f);
        Assert.False(light.enabled);
        Assert.False(own.enabled);
    }

    RCC_CarControllerV3 mine, rival;
    GameObject line;

    void BuildDrag()
    {
        // The drag scene is loaded first so the finish script sees its scene name.
        SceneManager.LoadScene("drag");
        Engine.Frame();
        Make("Camera", null, "PlayerCamera").AddComponent<RCC_Camera>();
        mine = Car("Mine", true);
        // Only mine owns its PhotonView; the finish uses this to tell a win from a loss.
        mine.gameObject.AddComponent<PhotonView>().isMine = true;
        rival = Car("Rival", true);
        rival.gameObject.AddComponent<PhotonView>();
        line = Make("FinishLine", null, "FinishLine");
        line.AddComponent<BoxCollider>();
        line.AddComponent<Renderer>();
        line.AddComponent<FinishDragOnline>();
        Engine.Frame();
    }

    /// <summary>
    /// Adds a Player-tagged body collider under the given car to pass into the finish trigger.
    /// </summary>
    static Collider Body(RCC_CarControllerV3 car) => Make("Body", car.gameObject, "Player").AddComponent<BoxCollider>();

    [Fact]
    public void J30_OwnCarFirstOverTheDragFinishWins()
    {
        PhotonNetwork.connectionState = ConnectionState.Connected;
        BuildDrag();
        // The owned car crossing first spawns FinishedOnline, turns the line's collider and
        // renderer off and stops both engines.
        line.SendMessage("OnTriggerEnter", Body(mine));
        Assert.NotNull(Spawned("FinishedOnline"));
        Assert.False(line.GetComponent<BoxCollider>().enabled);
        Assert.False(line.GetComponent<Renderer>().enabled);
        Assert.False(mine.engineRunning || rival.engineRunning);
        // At 0.52 s the rival brakes at 0.01; at 1.52 s no car has control, mine brakes fully, one
        // interstitial and the win UI appear, Finished is true and the connection remains.
        Engine.Run(0.52f);
        Assert.Equal(0.01f, rival.brakeInput);
        Engine.Run(1f);
        Assert.False(mine.canControl || rival.canControl);
        Assert.Equal(1f, mine.brakeInput);
        Assert.Equal(1, UM_AdManager.interstitialsShown);
        Assert.NotNull(Spawned("UIRootEndLevelRaceOnline"));
        Assert.Null(Spawned("UIRootEndLevelRaceLOOSEDRAG"));
        Assert.True(line.GetComponent<FinishDragOnline>().Finished);
        Assert.Equal(ConnectionState.Connected, PhotonNetwork.connectionState);
        // Disconnection follows 0.52 s later, and both cars are removed within two more seconds.
        Engine.Run(0.52f);
        Assert.Equal(ConnectionState.Disconnected, PhotonNetwork.connectionState);
        Engine.Run(2f);
        Assert.Null(GameObject.Find("Mine"));
        Assert.Null(GameObject.Find("Rival"));
    }

    [Fact]
    public void J30_RivalFirstOverTheDragFinishLoses()
    {
        BuildDrag();
        // A rival crossing first shows the drag loss UI instead of the win UI.
        line.SendMessage("OnTriggerEnter", Body(rival));
        Engine.Run(1.52f);
        Assert.NotNull(Spawned("UIRootEndLevelRaceLOOSEDRAG"));
        Assert.Null(Spawned("UIRootEndLevelRaceOnline"));
    }

    [Fact]
    public void J30_FinishedOnlineTurnsTheFinishLineOff()
    {
        BuildDrag();
        // A FinishedOnline object arriving from the network ends the race for this client: the
        // collider goes off and Finished is set, but the renderer stays on.
        PhotonNetwork.Instantiate("FinishedOnline", Vector3.zero, Quaternion.identity, 0);
        Engine.Frame();
        Assert.False(line.GetComponent<BoxCollider>().enabled);
        Assert.True(line.GetComponent<FinishDragOnline>().Finished);
        Assert.True(line.GetComponent<Renderer>().enabled);
    }
}
