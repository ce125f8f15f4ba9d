// Analytics stand-in (not the analytics plug-in): prints what it is given; nothing is sent.
using UnityEngine;

public class GoogleAnalyticsV3 : MonoBehaviour
{
	public void StartSession() { Debug.Log("Analytics: session started"); }
	public void LogScreen(string title) { Debug.Log("Analytics: screen " + title); }
}
