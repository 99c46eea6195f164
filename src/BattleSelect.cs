/*
 * Defines two layouts: a SmallMap that only toggles its GameObject, and a battle-selection screen
 * that moves unit slot views between an available container and a selected container. Open
 * prepares the screen by state: t and bq set the confirm label, show the extra button and refresh
 * the slots, while bw only raises needsRefresh. SelectSlotHandler's toggle methods call MoveSlot,
 * which reparents the view, sets the unit's oy flag and relabels the slot's button.
 * OnConfirmClicked reads the confirm label to choose between saving and closing, or validating the
 * selection and switching to state u with the argument Open stored.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;
using DG.Tweening;


public class SmallMap : BaseLayout
{
	public Transform MapRoot;

	public override void OnStateChanged (Game.LayoutState state, object data)
	{
	}

	void Update ()
	{
	}

	public override void Open (Game.LayoutState state, object data)
	{
		
	}

	void Start(){
		
	}

	public void SetVisible (bool visible)
	{
		gameObject.SetActive (visible);
	}
}

public partial class BattleSelectLayout :BaseLayout
{
	public Transform SelectedSlots;
	public Transform AvailableSlots;
	public Transform EmptyHint;
	public Button ExtraButton;
	public Button ConfirmButton;
	public Button CancelButton;
	public Button ResetButton;
	object pendingArgument;
	string caption;
	Hashtable slotViews = new Hashtable();

	/// <summary>
	/// Only the t and bq cases record openedState, and OnConfirmClicked later reads it; bw and any
	/// other state leave the previous value in place.
	/// </summary>
	public override void Open (Game.LayoutState state, object data)
	{
		switch (state) {
		case Game.LayoutState.t:
			openedState = state;
			EmptyHint.gameObject.SetActive (false);
			((Text)ConfirmButton.GetComponentInChildren (type: typeof(Text))).text = Localizer.Translate("o7yA5aeL", true, 273);
			pendingArgument = data;
			gameObject.SetActive (true);
			RefreshSlots ();
			ExtraButton.gameObject.SetActive (true);
			break;
		case Game.LayoutState.bq:
			openedState = state;
			// A repeat bq open still updates openedState but returns before the refresh, so slots
			// already on screen are left unchanged.
			if (gameObject.activeSelf)
				return;
			EmptyHint.gameObject.SetActive (false);
			gameObject.SetActive (true);
			RefreshSlots ();
			((Text)ConfirmButton.GetComponentInChildren (type: typeof(Text))).text = Localizer.Translate("PoWz6Zet", true, 311);
			ExtraButton.gameObject.SetActive (true);
                break;
            case Game.LayoutState.bw:
                needsRefresh = true;
                break;
		default:
			return;
		}
	}

	void Update ()
	{
	}

	/// <summary>
	/// Membership is judged by the slot's current parent, so one tap moves it either way. For
	/// example, with 3 slots selected, tapping an available slot shows the message and changes
	/// neither the parent nor oy.
	/// </summary>
	void MoveSlot(Transform slot, BattleUnit2 unit)
	{
		AppHost.Single ().SayWithNoBalloon (Localizer.Translate("sXV0dG9u", true, 55), null);
		gameController.GetTeam ();
		if (slot.parent == AvailableSlots) {
			if (SelectedSlots.childCount == 3) {
				gameController.messageBox.Show (Localizer.Translate("x5yA5aSaM+S6uuWHuuaImA==", true, 449), true);
			} else {
				unit.oy = true;
				slot.SetParent (SelectedSlots);
				((Text)slot.Find (Localizer.Translate("iHV0dG9u", true, 272)).GetComponentInChildren (type: typeof(Text))).text = Localizer.Translate("DJif5LyN", true, 286);
						}
		} else {
			slot.SetParent (AvailableSlots);
			unit.oy = false;
			((Text)slot.Find (Localizer.Translate("sXV0dG9u", true, 376)).GetComponentInChildren (type: typeof(Text))).text = Localizer.Translate("3Ie65oiY", true, 80);
		}
	}

	/// <summary>
	/// Follows MoveSlot's pattern with a cap of 5. Here oy becomes false when a slot enters
	/// SelectedSlots and true when it leaves, the reverse of MoveSlot.
	/// </summary>
	void MoveSlotInverted(Transform slot, BattleUnit2 unit)
	{
		AppHost.Single ().SayWithNoBalloon (Localizer.Translate("j3VxtxtVXYq3Dn9/rczrtfmWCfO7wk3hLbQpmPv3VYI=", false, 85), null);
		gameController.GetTeam ();
		if (slot.parent == AvailableSlots) {
			if (SelectedSlots.childCount == 5) {
				gameController.messageBox.Show (Localizer.Translate("kjTHXWPLVeUeXyg3lyrBZFMTQhHNJ4+JZyzFj8C5/dQ=", false, -67), true);
			} else {
				unit.oy = false;
				slot.SetParent (SelectedSlots);
							((Text)slot.Find (Localizer.Translate("MjilJ2XcLoIEfJFtOZIBb2gaW2qkPfY3BsYlZWFUtfM=", true, -30)).GetComponentInChildren (type: typeof(Text))).text = Localizer.Translate("MhptG6zw+Q2E6ppYVS23jmtnSO7c9EJtIZ63ySCwxp0=", false, -54);
					}
		} else {
			slot.SetParent (AvailableSlots);
			unit.oy = true;
			((Text)slot.Find (Localizer.Translate("5gFMbWpxlrgLnK1w963T6E6q42Q+2AD6DTgv7dQj/b0=", true, 65)).GetComponentInChildren (type: typeof(Text))).text = Localizer.Translate("0Ywf+d19RTs20HMuvxtMyHjyt5UhDQFSYDFBqeTon/A=", true, 75);
		}
	}

	/// <summary>
	/// Starts true, and Open sets it again for state bw.
	/// </summary>
	bool needsRefresh = true;

	void OnConfirmClicked()
	{
		AppHost.Single ().SayWithNoBalloon (Localizer.Translate("3HV0dG9u", true, 429), null);
		// The label compared here is the one Open wrote onto the confirm button, so the label text
		// selects the branch.
		if (((Text)ConfirmButton.GetComponentInChildren (type: typeof(Text))).text == Localizer.Translate("oYWz6Zet", true, 476)) {
			GameSession.Single ().Save ();
			gameObject.SetActive (false);
		}else {
			// When GameConfig.blockFallenUnits is set, a single chosen unit with hp at or below zero stops the
			// whole confirm before the count checks run.
			if (GameConfig.blockFallenUnits) {
				// Every unit in the team is scanned, with oy standing for "chosen", rather than
				// only the children of SelectedSlots.
				foreach (BattleUnit2 current in gameController.GetTeam().GetUnits()) {
					if (current.oy && current.hp <= 0) {
						gameController.messageBox.ShowTitled (null, Localizer.Translate("HZSf5ZG95Li6MOS4jeiDveWGjeasoeWHuuaImA==", true, 202), true);
						return;
					}
				}
			}
			// In state t, two or more selected slots are rejected. In bq, 2 pass and MoveSlot's
			// cap of 3 is the only limit.
			if (openedState == Game.LayoutState.t && SelectedSlots.childCount > 1) {
				gameController.messageBox.ShowTitled (null, Localizer.Translate("nY2V5oyR5Y+q6IO9MeS6uuWHuuaImA==", true, 37), true);
			}else if (SelectedSlots.childCount == 0){
				gameController.messageBox.ShowTitled (null, Localizer.Translate("Moez5bCRMeS6uuWHuuaImA==", true, 207), true);
			} else {
				// pendingArgument is assigned only in the t case of Open, so a bq confirm passes
				// whatever an earlier t open left, or null.
				Game.GetInstance ().ChangeState (Game.LayoutState.u, pendingArgument);
				gameObject.SetActive (false);

			}
		}
	}

	protected void OnDisable()
	{
		// The base cleanup runs only when the confirm label matches this translated text.
		if (((Text)ConfirmButton.GetComponentInChildren (type: typeof(Text))).text == Localizer.Translate("MIWz6Zet", true, 496)) {
			base.OnDisable ();
		}
	}

	public void FillSlotView (GameObject view, BattleUnit2 unit)
	{
		view.transform.localScale = Vector3.one;
		((Image)view.transform.Find (Localizer.Translate("j21hZ2U=", true, 405)).GetComponent (type: typeof(Image))).sprite = AssetLoader.GetInstance ().LoadSprite (unit.imgName);
		((Text)view.transform.Find (Localizer.Translate("xmV4dE5hbWU=", true, 166)).GetComponent (type: typeof(Text))).text = GameConfig.DisplayName (unit.name);
		((Slider)view.transform.Find (Localizer.Translate("BFA=", true, 280)).GetComponent (type: typeof(Slider))).value = unit.hp / (float)unit.maxHp;

	}

	public void BindSlotClick(GameObject view, BattleUnit2 unit)
	{
		SlotBinding binding = new SlotBinding ();
		binding.Owner = this;
		binding.Unit = unit;
		binding.SlotView = view;
		// Only the first view bound for a unit is kept in slotViews. A later binding for the same
		// unit still adds a click listener but leaves the map entry unchanged.
		if (!slotViews.Contains (binding.Unit)) {
			slotViews.Add (binding.Unit, binding.SlotView);
		}
		((Button)binding.SlotView.transform.Find (Localizer.Translate("33RuUmVjb3Zlcg==", true, 271)).GetComponent (type: typeof(Button))).onClick.AddListener (binding.OnSlotTap);
	}

	void Awake ()
	{
		// Listeners are added once here, so Open can run many times without stacking handlers on
		// these two buttons.
		ExtraButton.onClick.AddListener (ClearSelection);
		ConfirmButton.onClick.AddListener (OnConfirmClicked);

	}

	/// <summary>
	/// Both toggle handlers call MoveSlot, which has the cap of 3, and set the session's selectionChanged flag
	/// after the move, even when the move was refused.
	/// </summary>
	private sealed class SelectSlotHandler
	{
		public GameObject SlotView;
		public BattleUnit2 Unit;
		public BattleSelectLayout Owner;

		internal void OnToggleSlot ()
		{
			AppHost.Single ().SayWithNoBalloon (Localizer.Translate("7zGNtOIL/A1NHWGlhPJbeRDBHJtfer/WmY2tclY/nuE=", false, -82), null);
			Owner.MoveSlot (SlotView.transform, Unit);
			GameSession.Single ().selectionChanged = true;
		}

		internal void OnOpenDetail ()
		{
			AppHost.Single ().SayWithNoBalloon (Localizer.Translate("z3V0dG9u", true, 82), null);
			// The unit itself is passed as the state data for bt.
			Game.GetInstance ().ChangeState (Game.LayoutState.bt, Unit);
		}

		internal void OnToggleSlotAlt ()
		{
			AppHost.Single ().SayWithNoBalloon (Localizer.Translate("gHV0dG9u", true, 357), null);
			Owner.MoveSlot (SlotView.transform, Unit);
			GameSession.Single ().selectionChanged = true;
		}
	}

	private sealed partial class SlotBinding
	{
		/// <summary>
		/// Carries the owner, unit and view for OnSlotTap, which BindSlotClick registers on the
		/// view's button.
		/// </summary>
		public BattleSelectLayout Owner;
		public BattleUnit2 Unit;
		public GameObject SlotView;
	}
}
