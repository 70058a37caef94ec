// The engine's part: the room's scene and three frames.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Builds a flickering TV light, an inventory with two Image slots and a blurring camera, sends
// Start to each, marks the key as carried, then runs three frames and prints the light's
// intensity, both slots' active state and the UI background size.
var tv = new GameObject();
var light = tv.AddComponent<Light>();
light.intensity = 2;
var flicker = tv.AddComponent<TVFlicker>();
var hidden = BindingFlags.Instance | BindingFlags.NonPublic;
// These fields are non-public, so reflection sets them before Start is sent.
typeof(TVFlicker).GetField("Flicker", hidden).SetValue(flicker, 0.5f);
typeof(TVFlicker).GetField("FlickerSpeed", hidden).SetValue(flicker, 1f);

var inventory = new GameObject();
var items = inventory.AddComponent<UIInventory>()._items;
for (int i = 0; i < 2; i++)
    new GameObject().AddComponent<Image>().transform.SetParent(inventory.transform);

var camera = new GameObject();
var blur = camera.AddComponent<SuperBlur.SuperBlur>();
blur.blurMaterial = new();
blur.UIMaterial = new();
blur.renderMode = SuperBlur.RenderMode.UI;
blur.downsample = 2;

var room = new[] { tv, inventory, camera };
foreach (var o in room) o.SendMessage("Start");
Progress.EquipedKey = true;

for (int frame = 1; frame <= 3; frame++)
{
    // Time.time takes 0.5, 1.0 and 1.5 over the three frames.
    Time.time = frame * 0.5f;
    foreach (var o in room) o.SendMessage("Update");
    camera.SendMessage("OnRenderImage", RenderTexture.GetTemporary(1920, 1080), null);
    var background = (RenderTexture)blur.UIMaterial.values["_BackgroundTexture"];
    Console.WriteLine($"frame {frame}: TV light {light.intensity:F2}, key {items[0].gameObject.activeSelf}, screwdriver {items[1].gameObject.activeSelf}, UI background {background.width}x{background.height}");
}
