/*
 * Lets the player redeem a typed code for gold, tied to this device. Start shows the device
 * identifier and wires both buttons. SubmitCode decodes the code, checks the decoded text against
 * this device and GameSession, then adds gold and records the code through GameSession.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class WtLayout : BaseLayout
{
	public Button SubmitButton;

	public Button CopyIdButton;

	public InputField CodeInput;

	public Text IdLabel;

	private TextEditor textEditor;

	private string deviceId;

	private CodeDecoder codeDecoder;

	private void CopyDeviceId()
	{
		AppHost.Single().SayWithNoBalloon(Localizer.Translate("إشى كى إز", true, 170), null);
		// Copy acts on the editor's selection, so the content must be set and selected before
		// copying.
		textEditor.content = new GUIContent(deviceId);
		textEditor.SelectAll();
		textEditor.Copy();
		base.gameController.messageBox.Show(Localizer.Translate("إشى كى إز", true, 220), true);
	}

	private void Start()
	{
		textEditor = new TextEditor();
		codeDecoder = new CodeDecoder(base.gameController.baq());
		deviceId = SystemInfo.deviceUniqueIdentifier;
		IdLabel.text = Localizer.Translate("٠", true, 274) + deviceId;
		CopyIdButton.onClick.AddListener(CopyDeviceId);
		SubmitButton.onClick.AddListener(SubmitCode);
	}

	private void SubmitCode()
	{
		if (CodeInput.text == null || CodeInput.text.Length == 0)
		{
			base.gameController.messageBox.Show(Localizer.Translate("بح بر .", true, 445), true);
			return;
		}
		string text = null;
		// The flag shows whether LegacyDecoder succeeded. CodeDecoder is tried only when it threw,
		// and if that also throws, an error is shown and nothing else runs.
		bool flag = false;
		try
		{
			text = LegacyDecoder.c(CodeInput.text);
			flag = true;
		}
		catch (Exception)
		{
		}
		if (!flag)
		{
			try
			{
				text = codeDecoder.ti(CodeInput.text);
			}
			catch (Exception)
			{
				base.gameController.messageBox.Show(Localizer.Translate("إشى كى إز", true, 442), true);
				return;
			}
		}
		// The decoded text must contain the marker, and everything after its first underscore must
		// equal the device identifier.
		if (!text.Contains(Localizer.Translate("٠", true, 276)))
		{
			base.gameController.messageBox.Show(Localizer.Translate("إشى كى إز", true, 386), true);
		}
		else if (text.Substring(text.IndexOf('_') + 1) != deviceId)
		{
			base.gameController.messageBox.Show(Localizer.Translate("بى أز إيثهك بى عكهبهحش", true, 245), true);
		}
		else if (GameSession.Single().cn(CodeInput.text))
		{
			base.gameController.messageBox.Show(Localizer.Translate("بر إى ثهح ى ش بهرإى ثهح", true, 237), true);
		}
		else
		{
			if (PlayerPrefs.GetInt(Localizer.Translate("اشثج إيثشدثإش", true, 447), 0) == 0)
			{
				PlayerPrefs.SetInt(Localizer.Translate("Ž", true, 88), 1);
			}
			// The amount field starts at index 5 and ends at the first underscore. With the
			// underscore at index 9, text2 has four characters.
			string text2 = text.Substring(5, text.IndexOf('_') - 5);
			if (text2.StartsWith(Localizer.Translate("ع", true, 93)))
			{
				if (GameSession.Single().cl(CodeInput.text))
				{
					base.gameController.messageBox.Show(Localizer.Translate("بق ااعبفكزرحئيي", true, 329), true);
					return;
				}
				// In the prefixed form, the first three characters are skipped and the rest is
				// parsed as gold. The code is recorded with ck rather than cm.
				int num = int.Parse(text2.Substring(3));
				GameSession.Single().AddGold(num);
				base.gameController.messageBox.Show(Localizer.Translate("٠٢", true, 57) + num + Localizer.Translate("يئم", true, 25), true);
				GameSession.Single().ck(CodeInput.text);
				return;
			}
			int num2 = int.Parse(text2);
			GameSession.Single().AddGold(num2);
			base.gameController.messageBox.Show(Localizer.Translate("٠٢", true, 335) + num2 + Localizer.Translate("٠٠٣٨٠", true, 146), true);
			Navigator.OnGoldGained(base.gameController, num2, false);
			GameSession.Single().cm(CodeInput.text);
		}
	}
}
