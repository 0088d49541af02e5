using UnityEngine;

/// <summary>
/// Gives this object's UITexture a render texture and a material, both loaded by name in Awake.
/// Each load callback writes to the UITexture's material when its asset arrives.
/// </summary>
public class UIModelRender : MonoBehaviour {

    public RenderTexture texture;
    // Use this for initialization
    void Start () {

   }
   void Awake()
   {
        AEResources.Load("popTextureRender", typeof(RenderTexture), (Object prefab) =>
        {
            RenderTexture rt = prefab as RenderTexture;
            GetComponent<UITexture>().material.mainTexture = rt;
        }
         , AssetBundleTaskPriority.High);
        // Replaces the whole material of the UITexture, so the outcome depends on which of the two
        // callbacks runs last.
        AEResources.Load("popTextureMaterial", typeof(Material), (Object prefab) =>
        {
            Material rt = prefab as Material;
            GetComponent<UITexture>().material = rt;
        }
         , AssetBundleTaskPriority.High);
    }
	// Update is called once per frame
	void Update () {
   
   }
}
