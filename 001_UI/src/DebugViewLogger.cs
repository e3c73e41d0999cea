/*
 * On-screen debug log that keeps the most recent lines, 30 by default, dropping the oldest first.
 * It draws them as one black label, by default over the right half of the screen.
 */
using System.Collections.Generic;
using UnityEngine;

public class DebugViewLogger : MonoBehaviour
{
    GUIStyle style = new GUIStyle();
    GUIStyleState state = new GUIStyleState();
    Color color = Color.black;
    int mMax = 30;
    List<string> logList = new List<string>();

    Rect mViewRect = new Rect(Screen.width * 0.5f, 0f, Screen.width * 0.5f, Screen.height);

    // 一度に保持する最大行数.
    public int Max
    {
        set { mMax = value; }
    }

    public Rect ViewRect
    {
        set { mViewRect = value; }
    }

    // ログ追加.
    public void Log(string log)
    {
        logList.Add(log);
        // Only one entry is dropped per call, so lowering Max leaves extra lines until later Log
        // calls trim them. With Max at 0, each line is removed right after being added.
        if (logList.Count > mMax)
        {
            logList.RemoveAt(0);
        }
    }

    // ログクリア.
    public void Clear()
    {
        logList.Clear();
    }

    // ログを描画.
    void OnGUI()
    {
        state.textColor = color;
        style.normal = state;
        GUI.Label(mViewRect, string.Join("\n", logList.ToArray()), style);
    }
}
