// The start: the engine's part.
using System.Numerics;
using UnityEngine;

var level = new GameObject("level");
var levelManager = level.AddComponent<LevelManager>();
// The upgrade source fills index 0, the slot for SoundState.UPGRADESOUND.
level.AddComponent<SoundManager>().sounds = new[] { new GameObject("upgrade").AddComponent<AudioSource>() };
var player = new GameObject("player") { tag = "Player" }.AddComponent<BoxCollider>();
var civilian = new GameObject("civilian");
civilian.AddComponent<BoxCollider>();
civilian.AddComponent<MiniMapMarker>();
// Body and civilian_copy are direct children of civilian, so its GetComponentsInChildren finds
// them.
var body = new GameObject("body", civilian.transform).AddComponent<Rigidbody>();
body.gameObject.AddComponent<SkinnedMeshRenderer>();
new GameObject("civilian_copy", civilian.transform).AddComponent<Animator>();
// Each argument places one NPC on the z axis at that distance; float.Parse throws on a non-numeric
// argument.
foreach (var z in args)
    new GameObject("npc") { tag = "NPC" }.AddComponent<BoxCollider>().transform.position = new Vector3(0, 0, float.Parse(z));
var script = civilian.AddComponent<canSave>();
// SendMessage reaches the non-public Start by reflection.
script.SendMessage("Start");
script.checkNPCSsNear();
script.SendMessage("OnTriggerStay", player);
Debug.Log($"kinematic {body.isKinematic}, saved {levelManager.saved}");
