/*
 * Drives the game scripts through the Scene helpers, as the example host does, and asserts on the
 * objects Build wired up. xUnit makes a new ScriptTests per test, so each test starts from a
 * freshly built scene, while PlayerPrefs, QualitySettings, Time.frameCount, Application and
 * SimpleInput's records carry over between tests.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Scene;

// One class: the stand-ins hold static state.
public class ScriptTests
{
    public ScriptTests() { Build(); }

    [Fact]
    public void LightsFollowButtons()
    {
        (bool, bool, bool) Lights() => (lamp.headlight.activeSelf, lamp.brakelight.activeSelf, lamp.reverselight.activeSelf);
        // The second "+lampudepan" is expected to turn the headlight off again, so the button is
        // tested as a toggle.
        Frame(0.1f, "+lampudepan", "+brake");
        Assert.Equal((true, true, false), Lights());
        Frame(0.1f, "+lampudepan", "-brake", "+reverse");
        Assert.Equal((false, false, true), Lights());
        Frame(0.1f, "-reverse");
        Assert.False(lamp.reverselight.activeSelf);
    }

    [Fact]
    public void IndicatorPressLightsItAndNextPressOfAnyTurnsAllOff()
    {
        GameObject[] lights = { lamp.senl, lamp.senr, lamp.hazzard };
        for (int i = 0; i < 3; i++)
        {
            Frame(0.1f, "+" + lights[i].name);
            Assert.True(lights[i].activeSelf);
            // (i + 1) % 3 wraps, so at i = 2 the press of senl is what must clear hazzard.
            Frame(0.1f, "+" + lights[(i + 1) % 3].name);
            Assert.DoesNotContain(lights, light => light.activeSelf);
        }
    }

    [Fact]
    public void BlinkOffUpToQuarterSecondThenOnUntilCycleRestarts()
    {
        // Elapsed time reaches 0.25, 0.55 and 0.65 s; the blink must be off, then on, then off
        // with the timer back at exactly 0.
        Frame(0.25f);
        Assert.False(lamp.seinblink.activeSelf);
        Frame(0.3f);
        Assert.True(lamp.seinblink.activeSelf);
        Frame(0.1f);
        Assert.Equal((0f, false), (lamp.timersein, lamp.seinblink.activeSelf));
    }

    [Fact]
    public void GraphicsOptionsSetSaveAndReapplyQuality()
    {
        foreach ((System.Action set, int level) in new (System.Action, int)[] { (opt.high, 2), (opt.low, 0), (opt.med, 1) })
        {
            set();
            Assert.Equal((level, level), (QualitySettings.level, PlayerPrefs.GetInt("graphic")));
        }
        // Rebuilding keeps the saved value 1 left by opt.med, so after forcing level 2 one frame
        // must bring the level back to 1.
        Build();
        QualitySettings.SetQualityLevel(2);
        Frame(0.1f);
        Assert.Equal(1, QualitySettings.level);
        opt.Exit();
        Assert.True(Application.quitAsked);
    }

    [Fact]
    public void LevelLoadingShowsAdAndLoadingAndKeepsOnlyPanggilads()
    {
        load.LoadLevel("level1");
        Assert.Equal(("interstitial", true, "level1"), (AdmobManager.instance.lastAd, load.loading.activeSelf, SceneManager.loadedScene));
        // Only ads is expected to survive the load; the other objects leave GameObject.all.
        Assert.Equal(new[] { ads }, GameObject.all);
        load.reset("garage");
        Assert.Equal(("rewarded video", "garage"), (AdmobManager.instance.lastAd, SceneManager.loadedScene));
    }

    [Fact]
    public void LodMeshShownOnlyInsideLodTrigger()
    {
        tree.SendMessage("OnTriggerEnter", Zone("LOD"));
        // Leaving a zone tagged "paintshop" must not hide the mesh; only the LOD tag counts.
        tree.SendMessage("OnTriggerExit", Zone("paintshop"));
        Assert.True(mesh.enabled);
        tree.SendMessage("OnTriggerExit", Zone("LOD"));
        Assert.False(mesh.enabled);
    }

    [Fact]
    public void PaintShopTurnsOnCabSkinAndBak1SkinOnlyForBakid1()
    {
        shop.baktruck.bakid = 2;
        // A trigger tagged "LOD" must leave the skins as they are.
        truck.SendMessage("OnTriggerEnter", Zone("LOD"));
        Assert.False(shop.headskin.activeSelf);
        truck.SendMessage("OnTriggerEnter", Zone("paintshop"));
        Assert.Equal((true, false), (shop.headskin.activeSelf, shop.bak1skin.activeSelf));
        shop.baktruck.bakid = 1;
        truck.SendMessage("OnTriggerEnter", Zone("paintshop"));
        Assert.True(shop.bak1skin.activeSelf);
    }

    [Fact]
    public void OpenUrlHandsUrlToPlatform()
    {
        link.OpenURL("https://example.com/games");
        Assert.Equal("https://example.com/games", Application.openedURL);
    }
}
