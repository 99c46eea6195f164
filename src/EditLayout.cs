using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class EditLayout : BaseLayout
{
	public Button toggleButton;

	public Button qqButton;

	public Button helpButton;

	public Image banner;

	public WtLayout panel;

	public void RefreshLabelFromFlag()
	{
		toggleButton.GetComponentInChildren<Text>().text = (GameSession.Single().GetFlag() ? Localizer.Translate("꣏푰쿥黋䣑김⾴", false, 84) : Localizer.Translate("෱৸㣺궣长䆦占", true, -92));
	}

	private void Update()
	{
	}

	private void Start()
	{
		toggleButton.onClick.AddListener(OnToggleClicked);
		banner.gameObject.SetActive(true);
		qqButton.onClick.AddListener(QqLinks.cachedQqAction ?? (QqLinks.cachedQqAction = new UnityAction(QqLinks.Instance.OpenQqService)));
		helpButton.onClick.AddListener(OnHelpClicked);
		RefreshToggleText();
	}

	private void OnHelpClicked()
	{
		AppHost.Single().SayWithNoBalloon(Localizer.Translate("ғॠ䡔黓鎿ぅ", true, 69), null);
		panel.gameObject.SetActive(true);
	}

	private void OnToggleClicked()
	{
		GameSession.Single().SetFlag(!GameSession.Single().GetFlag());
		RefreshToggleText();
	}

	public void RefreshToggleText()
	{
		toggleButton.GetComponentInChildren<Text>().text = (GameSession.Single().GetFlag() ? Localizer.Translate("Ն૏㠖鰝黾卡깖", true, 74) : Localizer.Translate("ጞ૱㠠鰀鐢厘蹔", true, 13));
	}

	[Serializable]
	private sealed class QqLinks
	{
		public static UnityAction cachedQqAction;

		public static readonly QqLinks Instance = new QqLinks();

		internal void OpenQqService()
		{
			AppHost.Single().goToQQ(Localizer.Translate("ப╘⬤〨↔◌㔌㡘㉤㎰㦼㕨㜔㠀㝠㘄㡨㔈㚌㐐㙀㟰㔼㕨㎰㜔㣼㗨㕌㔈㎰㑤㜐㝴㒘㑜㧀㕼㞰㡈孌堈嗘夁戰媔嚐㈀掼嶨㆓㗌㕜㘼㩀㙌㟰㑈㜨㐌㕄㐸㑘㔰㔜㡨㐌㘰㐀㙜㙼", true, 278));
		}
	}
}
