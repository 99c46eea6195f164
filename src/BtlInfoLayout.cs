/*
 * Lists cards as tappable text entries under EntryRoot and hides itself on a tap or a swipe.
 * ShowEntries clears earlier entries, loads one view per card with the card's name, and wires each
 * click to show that card's text in the message box.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class BtlInfoLayout : BaseLayout
{

	public Transform EntryRoot;



	void Start ()
	{
	}

	public override void OnTap (HedgehogTeam.EasyTouch.Gesture gesture)
	{
		AppHost.Single ().SayWithNoBalloon (Localizer.Translate("J3V0dG9u", true, 374), null);
		gameObject.SetActive (false);
	}

	public void ShowEntries (List<Card> cards)
	{
		LayoutUtil.ClearChildren (EntryRoot);
		for (int i = 0; i < cards.Count; i++) {
			string txt = cards [i].name;
			GameObject go = AssetLoader.GetInstance ().LoadView (Localizer.Translate("GHRlbVRleHQ=", true, 218));
			go.transform.SetParent (EntryRoot);
			go.transform.localScale = Vector3.one;
			((Text)go.transform.Find (Localizer.Translate("vmV4dENvbnRlbnQ=", true, 497)).GetComponent (type: typeof(Text))).text = txt;
			// Copying the card into a per-iteration local makes each listener capture its own
			// card. The shared loop index would equal cards.Count by the time of a click.
			Card card = cards [i];
			((go.transform).GetComponent (type: typeof(Button)) as Button).onClick.AddListener (delegate() {
				AppHost.Single ().SayWithNoBalloon (Localizer.Translate("kHV0dG9u", true, 484), null);
				gameController.messageBox.Show (card.GetText (), true);
			});
		}
	}

	void Update ()
	{

	}

	public override void OnSwipeClose (HedgehogTeam.EasyTouch.Gesture gesture)
	{
		AppHost.Single ().SayWithNoBalloon (Localizer.Translate("pVs0BwKobaFOcsNhS4ulf/b6pvH4dGxJ+wfwI1z/eLY=", false, 83), null);
		gameObject.SetActive (false);
	}

	void cqu ()
	{
	}

	void cqv ()
	{
	}
}
