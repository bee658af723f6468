/*
 * Checks that after a scene load and one update the mod turns the recording camera on and places
 * it near the pelvis in x and z. The pelvis, rig and camera objects are created before
 * OnSceneWasLoaded is called.
 */
using UnityEngine;
namespace HBThirdPersonCamera.Tests
{
    [TestClass]
    public class CameraTest
    {
        const string Pelvis = "[HARD BULLET PLAYER]/HexaBody/Pelvis";

        [TestMethod]
        public void FollowsBehindPelvisAtRigHeight()
        {
            var mod = new HBThirdPersonCamera();
            // An update before any scene load, with no objects registered yet, must not throw.
            mod.OnUpdate();
            new GameObject(Pelvis).transform.position = new Vector3(2, 1, 3);
            new GameObject(Pelvis + "/CameraRig").transform.position = new Vector3(0, 5, 0);
            var camera = new GameObject(Pelvis + "/CameraRig/FloorOffset/Scaler/Camera/RecordingCamera");
            mod.OnSceneWasLoaded(1, "Game");
            mod.OnUpdate();
            Vector3 position = camera.transform.position;
            Assert.IsTrue(camera.activeSelf);
            Assert.AreEqual(1.9753f, position.x, 1e-4f);
            // The expected height 5.9 is the rig's y of 5 plus 0.9, not the pelvis's y of 1.
            Assert.AreEqual(5.9f, position.y, 1e-5f);
            Assert.AreEqual(2.0389f, position.z, 1e-4f);
        }
    }
}
