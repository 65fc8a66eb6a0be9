#!/usr/bin/env dotnet
#:include src/LoadingTimer.cs
#:include stubs/UnityEngine.cs
#:property Nullable=disable
using System.Reflection;
using UnityEngine;

// Does Unity's part: builds the scene and calls the script.
var timer = new LoadingTimer { Sound = new AudioClip("whoosh"), SoundObj = new GameObject("menu", new AudioSource { clip = new AudioClip("music") }) };
// Listing the timer among intro's components makes the stub constructor set its gameObject to
// intro; intro's transform then gets screen's as its parent.
new GameObject("intro", new AudioSource { clip = new AudioClip("intro") }, timer).transform.parent = new GameObject("screen").transform;
// Each name is also looked up with NonPublic, so private methods run too; Start runs both first
// and last.
foreach (var name in new[] { "Start", "Sound1", "Sound2", "SlowVolume", "Stop", "EndAnimation", "Start" }) {
    typeof(LoadingTimer).GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, null);
}
