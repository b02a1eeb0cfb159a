/*
 * Builds a small scene for each test with the SceneTest helpers, drives it with Engine.Frame and
 * Engine.Run, and then checks the effect scripts through the state they leave behind: wheel dirt
 * on shared materials, decals placed by a click, faders, a countdown, objects that remove
 * themselves, a pedal and a handbrake, and a trailer shadow with its cargo. The tests share no
 * objects, but PlayerPrefs and the Input sets are static, so whatever one step puts there is still
 * present for the next step.
 */
using System.Collections.Generic;
using ch.sycoforge.Decal;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EffectsTests : SceneTest
{
    /// <summary>
    /// Every wheel that Wheel builds gets these two materials, so the test reads the whole dirt
    /// effect from them.
    /// </summary>
    Material dirt, glass;

    /// <summary>
    /// Adds an RCC_WheelCollider with the shared materials, then a "Dirt" child with a
    /// ParticleSystem and DirtON, and returns the system so the test can reach its emission and its
    /// DirtON.
    /// </summary>
    ParticleSystem Wheel(GameObject car, string name)
    {
        var wheel = Make(name, car).AddComponent<RCC_WheelCollider>();
        (wheel.dirtMaterial, wheel.glassMaterial) = (dirt, glass);
        GameObject particles = Make("Dirt", wheel.gameObject);
        var system = particles.AddComponent<ParticleSystem>();
        particles.AddComponent<DirtON>();
        return system;
    }

    [Fact]
    public void J31_EmittingFrontLeftWheelDirtiesTheCarStepByStep()
    {
        dirt = new Material("dirt");
        dirt.SetFloat("_lerp01", 0.5f);
        glass = new Material("glass");
        GameObject car = Make("PlayerCar1");
        ParticleSystem front = Wheel(car, "LF_Wheel"), rear = Wheel(car, "RR_Wheel");
        Engine.Frame();
        // After one frame only the LF_Wheel child still has DirtON, and _lerp01 has dropped from
        // 0.5 to 0.001.
        Assert.NotNull(front.GetComponent<DirtON>());
        Assert.Null(rear.GetComponent<DirtON>());
        Assert.Equal(0.001f, dirt.GetFloat("_lerp01"), 5);

        Engine.Run(0.2f);
        // Over 0.2 s, _lerp01 rises by 0.01, which is 0.05 per second; the glass red follows the
        // same lerp from 0 to 0.39, so 0.39 × 0.011 ≈ 0.00429.
        Assert.Equal(0.011f, dirt.GetFloat("_lerp01"), 5);
        Assert.Equal(Color.LerpUnclamped(new Color(0f, 0f, 0f, 0.7f), new Color(0.39f, 0.33f, 0.27f, 0.7f), 0.011f).r, glass.color.r, 5);

        // EmissionModule is a struct that holds its ParticleSystem, so setting enabled on this
        // copy still switches the system.
        var emission = front.emission;
        emission.enabled = false;
        dirt.SetFloat("_lerp01", 0.985f);
        Engine.Frame();
        emission.enabled = true;
        Engine.Run(0.4f);
        // At 0.05 per second, 0.4 s would carry 0.985 to about 1.005, and the narrow range checks
        // that the value stops near 0.99 instead.
        Assert.InRange(dirt.GetFloat("_lerp01"), 0.989f, 0.9901f);
    }

    [Fact]
    public void J32_ClickProjectsADecalOnTheColliderUnderTheCursor()
    {
        GameObject camera = Make("Camera", null, "MainCamera");
        camera.AddComponent<Camera>();
        // The camera has its default rotation, so its ray runs along +z; the wall box of size (4,
        // 4, 1) spans z from -0.5 to 0.5, so the ray meets it at distance 9.5, while the unit box
        // at z = 300 is first met at 299.5.
        camera.transform.position = new Vector3(0f, 0f, -10f);
        GameObject wall = Make("Wall");
        wall.AddComponent<BoxCollider>().size = new Vector3(4f, 4f, 1f);
        GameObject far = Make("FarWall");
        far.AddComponent<BoxCollider>();
        far.transform.position = new Vector3(0f, 0f, 300f);
        GameObject decal = Prefab("Mud");
        decal.AddComponent<EasyDecal>();
        Make("Decals").AddComponent<DirtDecals>().DecalPrefab = decal.GetComponent<EasyDecal>();
        Engine.Frame();

        Input.mouseButtonUp = true;
        Engine.Frame();
        GameObject placed = Spawned("Mud");
        // The decal is parented to the wall it hit and sits on the wall's near face, at z = -0.5.
        Assert.Same(wall.transform, placed.transform.parent);
        Assert.Equal(-0.5f, placed.transform.position.z, 4);

        // With the wall's collider off, only FarWall is left on the ray, 299.5 units away, yet the
        // clone count stays at 1.
        wall.GetComponent<BoxCollider>().enabled = false;
        // Input.Clear resets mouseButtonUp, so each click sets it again before its own frame.
        Input.mouseButtonUp = true;
        Engine.Frame();
        Assert.Equal(1, Count("Mud(Clone)"));
    }

    [Fact]
    public void J33_FadersFadeOutAndRemoveThemselves()
    {
        GameObject flash = Make("Flash");
        var renderer = flash.AddComponent<Renderer>();
        var shared = new Material("flash") { color = Color.red };
        // Reading renderer.material makes the renderer's own copy, which is why the shared red
        // material can stay unchanged (asserted below).
        renderer.sharedMaterial = shared;
        flash.AddComponent<fader>();
        GameObject overlay = Make("Overlay");
        Image image = Make("Image", overlay).AddComponent<Image>();
        overlay.AddComponent<fader2>();

        Engine.Run(1.02f);
        Assert.Equal(Color.red, shared.color);
        // After about 1 s both are near half alpha; the flash's green is 1 although red has a
        // green of 0, and the image's red is 0, so neither colour comes from the starting
        // material.
        Assert.InRange(renderer.material.color.a, 0.45f, 0.55f);
        Assert.Equal(1f, renderer.material.color.g);
        Assert.InRange(image.color.a, 0.45f, 0.55f);
        Assert.Equal(0f, image.color.r);
        Engine.Run(1.06f);
        // The object is still present at 2.08 s and gone by 2.12 s, and Overlay is removed along
        // with it.
        Assert.NotNull(GameObject.Find("Flash"));
        Engine.Run(0.04f);
        Assert.Null(GameObject.Find("Flash"));
        Assert.Null(GameObject.Find("Overlay"));
    }

    [Fact]
    public void J34_CountDownShowsSecondsAndRestartsAtTen()
    {
        var countDown = Make("Timer").AddComponent<CountDown>();
        countDown.myLabel = Make("Label").AddComponent<UILabel>();
        // 75.5 s is 1 min 15.5 s, which shows as "15".
        countDown.myTimer = 75.5f;
        Engine.Frame();
        Assert.Equal("15", countDown.myLabel.text);
        // A timer of 0.01 runs out during this frame and restarts at 10.
        countDown.myTimer = 0.01f;
        Engine.Frame();
        Assert.Equal(10f, countDown.myTimer);
    }

    [Fact]
    public void J35_DestroyIfNoTagFollowsItsTagAndTheScene()
    {
        GameObject lonely = Make("Hint");
        lonely.AddComponent<DestroyIfNoTag>().Tag = "GameManager";
        // With no object tagged GameManager, the hint is removed on its first frame.
        Engine.Frame();
        Assert.Null(GameObject.Find("Hint"));

        var manager = Make("GameManager", null, "GameManager").AddComponent<GameManager>();
        GameObject waiting = Make("Hint");
        waiting.AddComponent<DestroyIfNoTag>().Tag = "GameManager";
        // While the manager's canStartNow is false the hint stays; once it is true, a new hint is
        // removed.
        Engine.Frame();
        Assert.NotNull(GameObject.Find("Hint"));
        manager.canStartNow = true;
        Make("Hint2").AddComponent<DestroyIfNoTag>().Tag = "GameManager";
        Engine.Frame();
        Assert.Null(GameObject.Find("Hint2"));

        // In a scene named level100, a fresh hint is removed even though a default manager is
        // present.
        Engine.Reset("level100");
        Make("GameManager", null, "GameManager").AddComponent<GameManager>();
        Make("Hint").AddComponent<DestroyIfNoTag>().Tag = "GameManager";
        Engine.Frame();
        Assert.Null(GameObject.Find("Hint"));
    }

    [Fact]
    public void J35_DestroySecRemovesItsObjectAfterSec()
    {
        Make("Smoke").AddComponent<DestroySec>().sec = 2;
        // With sec = 2, the object is still there at exactly 2 s and gone by 2.04 s.
        Engine.Run(2f);
        Assert.NotNull(GameObject.Find("Smoke"));
        Engine.Run(0.04f);
        Assert.Null(GameObject.Find("Smoke"));
    }

    /// <summary>
    /// Records every OnHover argument in the order it arrives, so the test sees what the pedal
    /// sends.
    /// </summary>
    class HoverProbe : MonoBehaviour
    {
        public readonly List<bool> hovers = new List<bool>();
        void OnHover(bool isOver) => hovers.Add(isOver);
    }

    [Fact]
    public void J36_KeyHoldsThePedalAndHandbrakeHidesByPref()
    {
        GameObject pedal = Make("GasPedal");
        pedal.AddComponent<demoGasPedal>().keycode = KeyCode.Space;
        var probe = pedal.AddComponent<HoverProbe>();
        KeyDown(KeyCode.Space);
        Input.up.Add(KeyCode.Space);
        // Space is both down and up in this one frame, and the pedal sends OnHover(true) and then
        // OnHover(false).
        Engine.Frame();
        Assert.Equal(new[] { true, false }, probe.hovers);

        // ruchnik stays active while HANDB is unset (GetInt gives 0); with HANDB = 1, activating
        // the object leaves it inactive.
        GameObject handbrake = MakeInactive("Handbrake");
        handbrake.AddComponent<EVP.ruchnik>();
        handbrake.SetActive(true);
        Assert.True(handbrake.activeSelf);
        handbrake.SetActive(false);
        PlayerPrefs.SetInt("HANDB", 1);
        handbrake.SetActive(true);
        Assert.False(handbrake.activeSelf);
    }

    [Fact]
    public void J37_TrailerShadowAndCargoStartPosition()
    {
        GameObject trailer = Make("Trailer");
        trailer.transform.position = new Vector3(1f, 2f, 3f);
        // Euler(0, 90, 0) turns forward (0, 0, 1) into (1, 0, 0).
        trailer.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
        GameObject shadow = Make("Shadow", trailer);
        shadow.AddComponent<PricShad>();
        GameObject cargo = Make("Cargo");
        cargo.transform.localPosition = new Vector3(7f, 0f, 2f);
        cargo.AddComponent<grazStartPosition>();
        Engine.Frame();

        // The shadow ends at world y 5.52 and x 1, the same x as the trailer, facing straight
        // down, with its up along world +x, which is the trailer's forward.
        Assert.Equal(5.52f, shadow.transform.position.y, 4);
        Assert.Equal(1f, shadow.transform.position.x, 4);
        Assert.Equal(-1f, shadow.transform.forward.y, 4);
        Vector3 up = shadow.transform.rotation * Vector3.up;
        Assert.Equal(1f, up.x, 4);
        // The cargo's local y becomes a whole number between -285 and 149, while x and z keep 7
        // and 2.
        float y = cargo.transform.localPosition.y;
        Assert.InRange(y, -285f, 149f);
        Assert.Equal(System.MathF.Floor(y), y);
        Assert.Equal((7f, 2f), (cargo.transform.localPosition.x, cargo.transform.localPosition.z));
    }
}
