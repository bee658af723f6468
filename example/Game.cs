#:project ../src
// Does the game's part: makes the player, then calls the mod as MelonLoader would.
using UnityEngine;

const string Pelvis = "[HARD BULLET PLAYER]/HexaBody/Pelvis";
new GameObject(Pelvis).transform.position = new Vector3(2, 1, 3);
new GameObject(Pelvis + "/CameraRig");
var camera = new GameObject(Pelvis + "/CameraRig/FloorOffset/Scaler/Camera/RecordingCamera");
var mod = new HBThirdPersonCamera.HBThirdPersonCamera();
mod.OnSceneWasLoaded(1, "Game");
mod.OnUpdate();
Console.WriteLine($"Pelvis at (2, 1, 3), recording camera at {camera.transform.position}");
