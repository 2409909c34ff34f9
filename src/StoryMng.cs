/*
 * Holds the Next button and label whose state Program reads after each frame.
 */
using UnityEngine;

public class StoryMng : MonoBehaviour {

	public GameObject goNextBtn;
	public UILabel uilTextLabel;
}
