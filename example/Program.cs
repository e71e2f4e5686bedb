// Example host playing the engine's part: builds the scene, runs the scripts, prints what they changed.
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using static System.Console;
using static Scene;

// Formats each object as its name plus "on" or "off" from activeSelf, joined by commas, e.g.
// "brake on, reverse off".
string On(params GameObject[] objects) => string.Join(", ", objects.Select(g => g.name + (g.activeSelf ? " on" : " off")));
// Prints the live quality level next to the saved "graphic" value, which reads 0 until something
// saves it.
void Quality(string step) => WriteLine($"{step}: quality {QualitySettings.level}, saved {PlayerPrefs.GetInt("graphic")}");

Build();
WriteLine($"Start: saved quality {opt.sett}");
// Each entry runs one frame of 0.1 s; a "+" or "-" entry presses or releases that button, and
// "wait" touches no button, so it only advances the time.
foreach (string step in "+lampudepan +brake -brake +reverse -reverse +senl +hazzard +hazzard wait wait".Split(' '))
{
    Frame(0.1f, step);
    WriteLine($"{step,-11} {On(lamp.headlight, lamp.brakelight, lamp.reverselight, lamp.senl, lamp.senr, lamp.hazzard, lamp.seinblink)} at {lamp.timersein:0.00} s");
}
opt.low(); Quality("low");
opt.med(); Quality("med");
opt.high(); Quality("high");
// Sets the level without going through the menu script, then one frame lets Update react before
// printing.
QualitySettings.SetQualityLevel(0);
Frame(0.1f);
Quality("0 set elsewhere, then Update");
// SendMessage hands the Zone collider over as the single argument of the trigger callback.
tree.SendMessage("OnTriggerEnter", Zone("LOD"));
WriteLine($"tree enters LOD: mesh shown {mesh.enabled}");
tree.SendMessage("OnTriggerExit", Zone("LOD"));
WriteLine($"tree leaves LOD: mesh shown {mesh.enabled}");
truck.SendMessage("OnTriggerEnter", Zone("paintshop"));
WriteLine($"paint shop, bakid {shop.baktruck.bakid}: {On(shop.headskin, shop.bak1skin)}");
link.OpenURL("https://example.com/games");
WriteLine($"URL handed over: {Application.openedURL}");
// Scripts are reached through the static fields, so these calls still work after a scene load has
// dropped their objects from GameObject.all.
load.reset("garage");
WriteLine($"reset: {AdmobManager.instance.lastAd} ad, {On(load.loading)}, scene {SceneManager.loadedScene}");
load.LoadLevel("level1");
WriteLine($"LoadLevel: {AdmobManager.instance.lastAd} ad, scene {SceneManager.loadedScene}, left: {On(GameObject.all.ToArray())}");
opt.Exit();
WriteLine($"Exit: quit asked {Application.quitAsked}");

// The scene the scripts expect, built in code.
public static class Scene
{
    public static GameObject truck, menu, ads, tree;
    public static lampumobil lamp; public static paintshop shop; public static option opt;
    public static openurl link; public static loadscene load; public static MeshRenderer mesh;

    // Builds the scene, then calls Start on it.
    public static void Build()
    {
        // Clearing the list lets Build run again without old objects still getting Start and
        // Update; PlayerPrefs, quality, frame count and button records are not reset.
        GameObject.all.Clear();
        truck = new("truck"); menu = new("menu"); ads = new("ads"); tree = new("tree");
        lamp = truck.AddComponent<lampumobil>();
        lamp.headlight = Off("headlight"); lamp.brakelight = Off("brake"); lamp.reverselight = Off("reverse");
        lamp.senl = Off("senl"); lamp.senr = Off("senr"); lamp.hazzard = Off("hazzard"); lamp.seinblink = Off("blink");
        shop = truck.AddComponent<paintshop>();
        shop.baktruck = truck.AddComponent<bak>();
        shop.baktruck.bakid = 1;
        shop.headskin = Off("headskin");
        shop.bak1skin = Off("bak1skin");
        opt = menu.AddComponent<option>();
        link = menu.AddComponent<openurl>();
        load = menu.AddComponent<loadscene>();
        load.loading = Off("loading");
        ads.AddComponent<panggilads>();
        mesh = tree.AddComponent<MeshRenderer>();
        mesh.enabled = false;
        tree.AddComponent<lodmanual>();
        // Start goes out only after every field is wired, so scripts can rely on the references
        // there.
        foreach (GameObject g in GameObject.all) g.SendMessage("Start");
    }

    static GameObject Off(string name) { GameObject g = new(name); g.SetActive(false); return g; }

    public static Collider Zone(string tag) { return new GameObject(tag) { tag = tag }.AddComponent<Collider>(); }

    // Presses ("+name") and releases ("-name") buttons, then runs Update on every object.
    public static void Frame(float deltaTime, params string[] steps)
    {
        // Each step must be non-empty; one starting with neither "+" nor "-", such as "wait",
        // presses nothing.
        foreach (string step in steps)
        {
            if (step[0] == '+') SimpleInput.Press(step.Substring(1));
            if (step[0] == '-') SimpleInput.Release(step.Substring(1));
        }
        Time.deltaTime = deltaTime;
        foreach (GameObject g in GameObject.all) g.SendMessage("Update");
        // The count moves on after Update, so a press recorded at frame N reads as down only in
        // this Update and as false in the next.
        Time.frameCount++;
    }
}
