/*
 * Wraps a WWW download that starts in the constructor. Load is a coroutine that polls each frame
 * and updates the progress fields. It yields 1 with bytes filled on success, or 0 on error.
 */
using System;
using UnityEngine;
using System.Collections;

public class WWWOBJ : MonoBehaviour
{
    public WWW www;
    public string LoadPro;
    public int progress;
    public float progressSlider;
    public byte[] bytes;
    public WWWOBJ(String url)
    {
        www = new WWW(url);
    }
    
    public IEnumerator Load()
    {
        while (!www.isDone)
        {
            // For example, a progress of 0.374 gives 37 and "37%".
            progress = ((int)(www.progress * 100) % 100);
            progressSlider = www.progress;
            LoadPro = progress + "%";
            Debug.Log("进度：" + LoadPro);
            yield return null;
        }

        if (www.error!=null)
        {
            Debug.Log("Loading error:" + www.url + "\n" + www.error);
            yield return 0;
        }
        else
        {
            LoadPro = "100%";
            bytes = www.bytes;
            yield return 1;
        }
    }
}
