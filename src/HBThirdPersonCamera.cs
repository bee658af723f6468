/*
 * Makes the player's recording camera a third-person view. On each scene load it finds the pelvis,
 * camera rig and camera by hierarchy path and turns the camera on, and on each frame it keeps the
 * camera behind the pelvis.
 */
using MelonLoader;
using UnityEngine;
using UnityEngine.SceneManagement;
namespace HBThirdPersonCamera
{
    public class HBThirdPersonCamera : MelonMod
    {
        GameObject recordingCamera;
        GameObject cameraRig;
        GameObject pelvis;
        public override void OnSceneWasLoaded(int buildIndex, string sceneName)
        {
            pelvis = GameObject.Find("[HARD BULLET PLAYER]/HexaBody/Pelvis");
            recordingCamera = GameObject.Find("[HARD BULLET PLAYER]/HexaBody/Pelvis/CameraRig/FloorOffset/Scaler/Camera/RecordingCamera");
            cameraRig = GameObject.Find("[HARD BULLET PLAYER]/HexaBody/Pelvis/CameraRig");

            if (recordingCamera == null)
                return;

            recordingCamera.SetActive(true);
            recordingCamera.transform.localPosition = new Vector3(0.2473f, 0.2327f, -1.5236f);
            recordingCamera.transform.Rotate(15.9711f, 1.473f, 0);
        }

        public override void OnUpdate()
        {
            // Find returns null for any path it can't match, so frames in scenes without these
            // objects are skipped.
            if (pelvis == null || recordingCamera == null || cameraRig == null)
            {
                base.OnUpdate();
                return;
            }

            // Forward is unit length, so this point is one unit behind the pelvis: a pelvis at
            // (0,1,0) with the camera facing +z gives (0,1,-1). The next line then swaps its y for
            // the rig height plus 0.9.
            Vector3 behindPelvis = pelvis.transform.position - recordingCamera.transform.forward;
            recordingCamera.transform.position = new Vector3(behindPelvis.x, cameraRig.transform.position.y+0.9f, behindPelvis.z);

            base.OnUpdate();
        }
    }
}
