// Stand-in for CameraFilterPack_Oculus_NightVision3, an asset-store image effect (a renderer, not
// rebuilt): MainController only holds one.
using UnityEngine;

public class CameraFilterPack_Oculus_NightVision3 : MonoBehaviour {
}
