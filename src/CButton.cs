/*
 * SetText writes the Text found on buttonText, and SetActiveSprite puts one of two sprites on the
 * button's own Image.
 */
using UnityEngine;
using UnityEngine.UI;

public class CButton : MonoBehaviour {

	public GameObject buttonText;
	public Sprite activeSprite, inactiveSprite;

	public void SetText(string text) => buttonText.GetComponent<Text>().text = text;

	public void SetActiveSprite(bool active) => gameObject.GetComponent<Image>().sprite = active ? activeSprite : inactiveSprite;
}
