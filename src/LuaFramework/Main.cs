/*
 * Unity entry behaviour. On Start it hooks console logs into a UI text list, restores the login
 * flag from PlayerPrefs into AppConst.LoginLocalData, and starts the facade. The login-complete
 * and logout callbacks keep that flag in step in memory and in PlayerPrefs, then forward to the
 * Lua LoginStartCtrl. Each left mouse press loads the click-effect prefab asynchronously and
 * spawns it under the pointer.
 */
using UnityEngine;
using LuaInterface;
using System;
using LuaFramework;
namespace LuaFramework
{
    public class Main : MonoBehaviour
    {
        public UITextList textList;
        // Use this for initialization
        void Start()
        {

            Singleton<WConsole>.Instance.onLogCallback += AddLog;
            // A missing key is treated as 0; otherwise the stored value is copied as is.
            bool flag = PlayerPrefs.HasKey("isNewPlayer");
            if (!flag)
            {
                AppConst.LoginLocalData = 0;
            }
            else
            {
                int isNewPlayer = PlayerPrefs.GetInt("isNewPlayer");
                AppConst.LoginLocalData = isNewPlayer;
            }

            // Runs after LoginLocalData is set, so anything started here can already read the
            // restored flag.
            AppFacade.Instance.StartUp();   //启动游戏


        }
        /// <summary>
        /// Marks the player as logged in and persists 1, so the next Start restores it. The login
        /// result string goes to Lua unchanged.
        /// </summary>
        public void AtoULoginComplete(string loginBackStr)
        {
            AppConst.LoginLocalData = 1;

            PlayerPrefs.SetInt("isNewPlayer", 1);

            Util.CallMethod("LoginStartCtrl", "LoginComplete", loginBackStr);
        }
        /// <summary>
        /// Reverse of AtoULoginComplete: it resets the flag to 0 in memory and in PlayerPrefs
        /// before telling Lua. The state argument is not read.
        /// </summary>
        public void GTAAndroidLogout(string state)
        {
            PlayerPrefs.SetInt("isNewPlayer", 0);
            AppConst.LoginLocalData = 0;

            //执行lua退出游戏
            Util.CallMethod("LoginStartCtrl", "LogoutComplete");
        }

        public void AddLog(string log)
        {
            // Log lines arriving while the list is inactive or disabled are dropped.
            if (textList.isActiveAndEnabled == true)
            {
                textList.Add(log);
            }
        }

        static Action<UnityEngine.Object> dd;
        // Update is called once per frame
        void Update()
        {
            if (Input.GetMouseButtonDown(0))
            {
                // The prefab is requested on every click and the callback runs later. It reads
                // Input.mousePosition when it runs, so the effect appears where the pointer is
                // when loading completes.
                AEResources.Load("Prefabs/effects/clickEffect", typeof(GameObject), (UnityEngine.Object prefabLoad) =>
                {

                    GameObject assetObject = prefabLoad as GameObject;
                    Vector3 point = Input.mousePosition;
                    point = UICamera.currentCamera.ScreenToWorldPoint(point);
                    // The z of -10 is set in world space after conversion, whatever the camera
                    // depth.
                    point.z = -10;
                    var effectClick = UnityEngine.Object.Instantiate(assetObject, new Vector3(point.x, point.y, point.z), assetObject.transform.rotation) as GameObject;
                    GameObject fxCameraObj = GameObject.FindGameObjectWithTag("FXCamera");
                    if (fxCameraObj != null)
                    {
                        // Without an FXCamera-tagged object, the effect stays at the scene root.
                        effectClick.transform.parent = fxCameraObj.transform;
                    }
                    effectClick.SetActive(true);



                }, AssetBundleTaskPriority.High);
            }
        }

        void OnGUI()
        {

        }


    }
}
