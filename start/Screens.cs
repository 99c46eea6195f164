// The start's part for the screens: makes each layout with the children its code looks up,
// opens it as the game does, and presses its buttons or taps as the command line says.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Run picks one screen by job and treats a as that screen's arguments. A job name matching no case
/// prints nothing. The select and forge jobs read a[0] without a length check, so they need at
/// least one argument. The info, edit and redeem jobs also run with none.
/// </summary>
public static class Screens
{
    public static void Run(GameController controller, string job, string[] a)
    {
        switch (job)
        {
            case "select":
            {
                // select STATE(t|bq) then slot numbers to tap, then "confirm" or "extra"
                BattleSelectLayout select = Program.Make<BattleSelectLayout>();
                // The battle starts inactive so that its activeSelf at the end shows whether
                // confirming on the select screen switched to it.
                BattelController battle = Program.MakeBattle();
                battle.gameObject.SetActive(false);
                Game.GetInstance().layouts.Add(select);
                Game.GetInstance().layouts.Add(battle);
                Program.Send(select, "Awake");
                // Deactivating after the Awake call means the final "open" value shows only what
                // the state change and the taps left.
                select.gameObject.SetActive(false);
                // Any first argument other than "bq" gives state t.
                Game.GetInstance().ChangeState(a[0] == "bq" ? Game.LayoutState.bq : Game.LayoutState.t, new[] { "x_Lan" });
                // The slot array is taken once, before any tap, so each index keeps naming the
                // same transform even after a tap moves it to the other container. For example,
                // with 2 selected and 3 available slots, 0–1 are the selected ones and 2–4 the
                // available ones.
                Transform[] slots = Slots(select);
                foreach (string step in a.Skip(1))
                {
                    // Steps other than "confirm" and "extra" must parse as a slot index. A
                    // non-number throws FormatException, and an index past the snapshot throws
                    // IndexOutOfRangeException.
                    if (step == "confirm") select.ConfirmButton.onClick.Invoke();
                    else if (step == "extra") select.ExtraButton.onClick.Invoke();
                    else slots[int.Parse(step)].Find("33RuUmVjb3Zlcg==").GetComponent<Button>().onClick.Invoke();
                }
                Console.WriteLine("selected: " + string.Join(",", Names(select.SelectedSlots)) + " available: " + string.Join(",", Names(select.AvailableSlots)) + " open: " + select.gameObject.activeSelf);
                // The battle is played only when the select screen activated it. With bq plus
                // confirm the tests expect no battle output.
                if (battle.gameObject.activeSelf) Program.Play(battle);
                break;
            }
            case "info":
            {
                // info CARD... [tap N] [close]
                BtlInfoLayout info = Program.Make<BtlInfoLayout>();
                // Cards are the arguments before the first "tap" or "close", and each one's text
                // is its name plus " text". For example, A B tap 1 close shows rows A and B, and
                // tapping row 1 gives "B text".
                info.ShowEntries(a.TakeWhile(s => s != "tap" && s != "close").Select(n => new Card { name = n, text = n + " text" }).ToList<Card>());
                for (int i = 0; i < info.EntryRoot.childCount; i++) Console.WriteLine("row: " + info.EntryRoot.GetChild(i).Find("vmV4dENvbnRlbnQ=").GetComponent<Text>().text);
                // The row index is the argument right after "tap". A "tap" in last place throws
                // IndexOutOfRangeException.
                int tap = Array.IndexOf(a, "tap");
                if (tap >= 0) info.EntryRoot.GetChild(int.Parse(a[tap + 1])).GetComponent<Button>().onClick.Invoke();
                // A "close" anywhere in the arguments closes the screen, and it always does so
                // after any tap.
                if (a.Contains("close")) info.OnTap(new HedgehogTeam.EasyTouch.Gesture());
                Console.WriteLine("open: " + info.gameObject.activeSelf);
                break;
            }
            case "forge":
            {
                // forge STAT(AttackText|PierceText|...) NUMBER   or   forge rename NAME
                DuanZaoLayout forge = Program.Make<DuanZaoLayout>();
                // Each of the eleven stat texts gets four named children, each with a "label"
                // Text. All of them except ImproveLabel carry a Button, so the later Find calls
                // for ImproveBtn and editBtn return clickable objects.
                foreach (Text stat in new[] { forge.NameText, forge.AliasText, forge.AttackText, forge.DurabilityText, forge.PierceText, forge.SuckText, forge.CrtText, forge.BzText, forge.FhText, forge.GcText, forge.GaText })
                {
                    foreach (string child in new[] { "ImproveBtn", "ImproveLabel", "Image", "editBtn" })
                    {
                        GameObject go = new GameObject(child);
                        go.transform.SetParent(stat.transform);
                        if (child != "ImproveLabel") go.AddComponent<Button>();
                        new GameObject("label").AddComponent<Text>().transform.SetParent(go.transform);
                    }
                }
                // The equipment goes into the bag before Start. With atk 5, the tests expect an
                // improvement of 20 to show 25 and one of 999 to show 100.
                controller.GetTeam().bag.GetEquipment().Add(new BasicCard { name = "sword", alias = "Qing", maxDurable = 18, atk = 5, tier = ItemTier.im });
                Game.GetInstance().layouts.Add(forge);
                Program.Send(forge, "Start");
                Game.GetInstance().ChangeState(Game.LayoutState.be, null);
                // This needs Start to have filled MaterialContainer. Otherwise GetChild(0) throws.
                forge.MaterialContainer.GetChild(0).Find("editBtn").GetComponent<Button>().onClick.Invoke();
                if (a[0] == "rename")
                {
                    forge.AliasText.transform.Find("editBtn").GetComponent<Button>().onClick.Invoke();
                    forge.AliasInput.text = a[1];
                    forge.ConfirmAliasButton.onClick.Invoke();
                }
                else
                {
                    // Transform.Find matches only a direct child's exact name. An a[0] naming no
                    // direct child of the forge gives null, and the next line throws.
                    Transform stat = forge.transform.Find(a[0]);
                    stat.Find("ImproveBtn").GetComponent<Button>().onClick.Invoke();
                    forge.UpgradeButton.onClick.Invoke();
                    // The amount goes in as text and is not parsed here. The dialog's title is
                    // printed before OK is pressed.
                    controller.numberDialog.Number.text = a[1];
                    Console.WriteLine("number dialog: " + controller.numberDialog.Title.text);
                    controller.numberDialog.OkButton.onClick.Invoke();
                }
                Console.WriteLine(string.Join(" | ", new[] { forge.NameText, forge.AliasText, forge.AttackText, forge.DurabilityText, forge.PierceText, forge.SuckText, forge.CrtText, forge.BzText, forge.FhText, forge.GcText, forge.GaText }.Select(t => t.text)));
                break;
            }
            case "edit":
            {
                EditLayout edit = Program.Make<EditLayout>();
                // The help panel starts inactive, so the printed "help" value shows whether the
                // help button opened it.
                edit.panel = Program.Make<WtLayout>();
                edit.panel.gameObject.SetActive(false);
                Program.Send(edit, "Start");
                Console.WriteLine("label: " + edit.toggleButton.GetComponentInChildren<Text>().text + " flag: " + GameSession.Single().GetFlag());
                // Any step other than "toggle" or "help" presses the chat button.
                foreach (string step in a)
                {
                    (step == "toggle" ? edit.toggleButton : step == "help" ? edit.helpButton : edit.qqButton).onClick.Invoke();
                }
                // Only the length of the last request is printed, and 0 when there is none.
                Console.WriteLine($"label: {edit.toggleButton.GetComponentInChildren<Text>().text} flag: {GameSession.Single().GetFlag()} help: {edit.panel.gameObject.activeSelf} chat link requested: {AppHost.Single().lastRequest?.Length ?? 0} chars");
                break;
            }
            case "redeem":
            {
                WtLayout redeem = Program.Make<WtLayout>();
                Program.Send(redeem, "Start");
                Console.WriteLine("id label: " + redeem.IdLabel.text);
                // A "copy" argument prints the copied id and skips the code submission.
                if (a.Length > 0 && a[0] == "copy")
                {
                    redeem.CopyIdButton.onClick.Invoke();
                    Console.WriteLine("clipboard: " + GUIUtility.systemCopyBuffer);
                    break;
                }
                // With no argument, an empty code is submitted.
                redeem.CodeInput.text = a.Length > 0 ? a[0] : "";
                redeem.SubmitButton.onClick.Invoke();
                break;
            }
        }
    }

    /// <summary>
    /// The result lists the selected container's children first and then the available container's,
    /// in child order.
    /// </summary>
    static Transform[] Slots(BattleSelectLayout select)
    {
        Transform[] all = new Transform[select.SelectedSlots.childCount + select.AvailableSlots.childCount];
        for (int i = 0; i < select.SelectedSlots.childCount; i++) all[i] = select.SelectedSlots.GetChild(i);
        for (int i = 0; i < select.AvailableSlots.childCount; i++) all[select.SelectedSlots.childCount + i] = select.AvailableSlots.GetChild(i);
        return all;
    }

    static string[] Names(Transform root)
    {
        string[] names = new string[root.childCount];
        // Every child must have the named text child, or this throws NullReferenceException.
        for (int i = 0; i < names.Length; i++) names[i] = root.GetChild(i).Find("xmV4dE5hbWU=").GetComponent<Text>().text;
        return names;
    }
}
