using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DuanZaoLayout : BaseLayout
{
    public Text NameText;

    public Text AliasText;

    public Text AttackText;

    public Text DurabilityText;

    public Text PierceText;

    public Text SuckText;

    public Text CrtText;

    public Text BzText;

    public Text FhText;

    public Text GcText;

    public Text GaText;

    public Transform TipPanel;

    public Transform DetailPanel;

    public Button UpgradeButton;

    public Button RepairButton;

    public Transform MaterialContainer;
    public Transform EditPanel;
    public InputField AliasInput;
    public Button ConfirmAliasButton;

    Button selectEditObj = null;
    BasicCard equipmsg;

    bool equipsDirty = false;

    public void OnTipTapped(HedgehogTeam.EasyTouch.Gesture gesture)
    {
        AppHost.Single().SayWithNoBalloon("Click_Down", null);
        TipPanel.gameObject.SetActive(false);
    }

    public void OnDetailTapped(HedgehogTeam.EasyTouch.Gesture gesture)
    {
        AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 129), null);
        DetailPanel.gameObject.SetActive(false);
        RebuildMaterials();
    }

    public void OnEditTap(HedgehogTeam.EasyTouch.Gesture gesture)
    {
        AppHost.Single().SayWithNoBalloon(Localizer.Translate("", true, 218), null);
        EditPanel.gameObject.SetActive(false);
    }

    public void OnSelectTap(HedgehogTeam.EasyTouch.Gesture gesture)
    {
        AppHost.Single().SayWithNoBalloon("MenuText", null);
        gameObject.SetActive(false);
    }

    void altimprove()
    {
        int level = GameSession.Single().MarketMultiple() + 1;
        if (selectEditObj == AttackText.transform.Find("ImproveBtn").GetComponent<Button>())
        {
            gameController.numberDialog.Ask(level * 50 - equipmsg.atk, null, Localizer.Translate("", true, 334), Improveatk);
        }
        else if (selectEditObj == DurabilityText.transform.Find("ImproveBtn").GetComponent<Button>())
        {
            gameController.numberDialog.Ask(level * 50 - equipmsg.maxDurable, null, Localizer.Translate("", true, 367), ImproveNaijiu);
        }
        else if (selectEditObj == PierceText.transform.Find("ImproveBtn").GetComponent<Button>())
        {
            gameController.numberDialog.Ask((canbeImproveCount(level)) - equipmsg.pierce, null, Localizer.Translate("", true, 55), Improvepierce);
        }
        else if (selectEditObj == SuckText.transform.Find("ImproveBtn").GetComponent<Button>())
        {
            gameController.numberDialog.Ask((canbeImproveCount(level)) - equipmsg.suck, null, Localizer.Translate("", true, 148), Improvesuck);
        }
        else if (selectEditObj == CrtText.transform.Find("ImproveBtn").GetComponent<Button>())
        {
            gameController.numberDialog.Ask((canbeImproveCount(level)) - equipmsg.crt, null, Localizer.Translate("", true, 229), Improvecrt);
        }
        else if (selectEditObj == BzText.transform.Find("ImproveBtn").GetComponent<Button>())
        {
            gameController.numberDialog.Ask((canbeImproveCount(level)) - equipmsg.bz, null, Localizer.Translate("", true, 425), Improvebz);
        }
        else if (selectEditObj == FhText.transform.Find("ImproveBtn").GetComponent<Button>())
        {
            gameController.numberDialog.Ask((canbeImprove10Count(level)) - equipmsg.fh, null, Localizer.Translate("", true, 289), Improvefh);
        }
        else if (selectEditObj == GcText.transform.Find("ImproveBtn").GetComponent<Button>())
        {
            gameController.numberDialog.Ask((canbeImprove10Count(level)) - equipmsg.gc, null, Localizer.Translate("", true, 9), Improvegc);
        }
        else if (selectEditObj == GaText.transform.Find("ImproveBtn").GetComponent<Button>())
        {
            gameController.numberDialog.Ask((canbeImprove10Count(level)) - equipmsg.ga, null, Localizer.Translate("", true, 206), Improvega);
        }
    }

    void upingmuImprove()
    {
        int level = GameSession.Single().MarketMultiple() + 1;
        if (selectEditObj == AttackText.transform.Find("Image").GetComponent<Button>())
        {
            gameController.numberDialog.Ask(level * 50 - equipmsg.atk, null, Localizer.Translate("", true, 102), Improve1atk);
        }
        else if (selectEditObj == DurabilityText.transform.Find("Image").GetComponent<Button>())
        {
            gameController.numberDialog.Ask(level * 50 - equipmsg.maxDurable, null, Localizer.Translate("", true, 481), Improve1Naijiu);
        }
        else if (selectEditObj == PierceText.transform.Find("Image").GetComponent<Button>())
        {
            gameController.numberDialog.Ask((canbeImproveCount(level)) - equipmsg.pierce, null, Localizer.Translate("", true, 217), Improve1pierce);
        }
        else if (selectEditObj == SuckText.transform.Find("Image").GetComponent<Button>())
        {
            gameController.numberDialog.Ask((canbeImproveCount(level)) - equipmsg.suck, null, Localizer.Translate("", true, 386), Improve1suck);
        }
        else if (selectEditObj == CrtText.transform.Find("Image").GetComponent<Button>())
        {
            gameController.numberDialog.Ask((canbeImproveCount(level)) - equipmsg.crt, null, Localizer.Translate("", true, 2), Improve1crt);
        }
        else if (selectEditObj == BzText.transform.Find("Image").GetComponent<Button>())
        {
            gameController.numberDialog.Ask((canbeImproveCount(level)) - equipmsg.bz, null, Localizer.Translate("", true, 249), Improve1bz);
        }
        else if (selectEditObj == FhText.transform.Find("Image").GetComponent<Button>())
        {
            gameController.numberDialog.Ask((canbeImprove10Count(level)) - equipmsg.fh, null, Localizer.Translate("", true, 65), Improve1fh);
        }
        else if (selectEditObj == GaText.transform.Find("Image").GetComponent<Button>())
        {
            gameController.numberDialog.Ask((canbeImprove10Count(level)) - equipmsg.ga, null, Localizer.Translate("", true, 454), Improve1ga);
        }
        else if (selectEditObj == GcText.transform.Find("Image").GetComponent<Button>())
        {
            gameController.numberDialog.Ask((canbeImprove10Count(level)) - equipmsg.gc, null, Localizer.Translate("", true, 483), Improve1gc);
        }
    }

    public void RefreshView(BasicCard msg, bool ifRecord = true)
    {
        NameText.text = "种类：" + ItemNameFormatter.GetInstance().Format(msg.tier, false);
        AliasText.text = "名称：" + msg.alias;
        AttackText.text = "攻击：" + msg.atk;
        AttackText.transform.Find("ImproveLabel").GetComponentInChildren<Text>().text = msg.atk > 0 ? "增加" : "强化";
        DurabilityText.text = "耐久：" + msg.maxDurable;
        DurabilityText.transform.Find("ImproveLabel").GetComponentInChildren<Text>().text = msg.maxDurable > (18) ? "增加" : "强化";
        PierceText.text = "穿透：" + msg.pierce + "%";
        PierceText.transform.Find("ImproveLabel").GetComponentInChildren<Text>().text = msg.pierce > 0 ? "增加" : "注入";
        PierceText.transform.Find("Image").gameObject.SetActive(msg.pierce < 100);
        SuckText.text = "吸血：" + msg.suck + "%";
        SuckText.transform.Find("ImproveLabel").GetComponentInChildren<Text>().text = msg.suck > 0 ? "增加" : "注入";
        SuckText.transform.Find("Image").gameObject.SetActive(msg.suck < 100);
        CrtText.text = "暴击：" + msg.crt + "%";
        CrtText.transform.Find("ImproveLabel").GetComponentInChildren<Text>().text = msg.crt > 0 ? "增加" : "注入";
        CrtText.transform.Find("Image").gameObject.SetActive(msg.crt < 100);
        BzText.text = "暴伤：" + msg.bz + "%";
        BzText.transform.Find("ImproveLabel").GetComponentInChildren<Text>().text = msg.bz > 0 ? "增加" : "注入";
        BzText.transform.Find("Image").gameObject.SetActive(msg.bz < 100);
        FhText.text = "续断：" + msg.fh + "";
        FhText.transform.Find("ImproveLabel").GetComponentInChildren<Text>().text = msg.fh > 0 ? "增加" : "强化";
        FhText.transform.Find("Image").gameObject.SetActive(msg.fh < 30);
        GcText.text = "格挡：" + msg.gc + "";
        GcText.transform.Find("ImproveLabel").GetComponentInChildren<Text>().text = msg.gc > 0 ? "增加" : "强化";
        GcText.transform.Find("Image").gameObject.SetActive(msg.gc < 30);
        GaText.text = "反伤：" + msg.ga + "";
        GaText.transform.Find("ImproveLabel").GetComponentInChildren<Text>().text = msg.ga > 0 ? "增加" : "强化";
        GaText.transform.Find("Image").gameObject.SetActive(msg.ga < 30);
        if (ifRecord)
        {
            GameSession.Single().forgedPieces.Add(msg);
            GameSession.Single().Save();
        }
    }

    void Start()
    {
        UpgradeButton.onClick.AddListener(altimprove);
        RepairButton.onClick.AddListener(upingmuImprove);
        ConfirmAliasButton.onClick.AddListener(OnEditOkBtnTap);
    }

    public override void HandleUiMessage(Game.LayoutState state, object data)
    {
        if (state == Game.LayoutState.be)
        {
            gameObject.SetActive(true);
            equipsDirty = true;
            RebuildMaterials();
        }
    }

    public void ResetResultPanel()
    {
        TipPanel.gameObject.SetActive(false);
        gameController.messageBox.Show(Localizer.Translate("", true, 443), true);
    }

    void Improveatk(int count)
    {
        equipmsg.atk += count;
        ResetResultPanel();
        RefreshView(equipmsg);
    }

    void ImproveNaijiu(int count)
    {
        equipmsg.maxDurable += count;
        gameController.GetTeam().GetBag().DropWornOut();
        gameController.GetTeam().GetBag().Save();
        ResetResultPanel();
        RefreshView(equipmsg);
    }

    void Improvepierce(int count)
    {
        equipmsg.pierce += count;
        ResetResultPanel();
        RefreshView(equipmsg);
    }

    void Improvesuck(int count)
    {
        equipmsg.suck += count;
        ResetResultPanel();
        RefreshView(equipmsg);
    }

    void Improvecrt(int count)
    {
        equipmsg.crt += count;
        ResetResultPanel();
        RefreshView(equipmsg);
    }

    void Improvebz(int count)
    {
        equipmsg.bz += count;
        ResetResultPanel();
        RefreshView(equipmsg);
    }

    void Improvefh(int count)
    {
        equipmsg.fh += count;
        ResetResultPanel();
        RefreshView(equipmsg);
    }

    void Improvegc(int count)
    {
        equipmsg.gc += count;
        ResetResultPanel();
        RefreshView(equipmsg);
    }

    void Improvega(int count)
    {
        equipmsg.ga += count;
        ResetResultPanel();
        RefreshView(equipmsg);
    }

    void Improve1atk(int count)
    {
        equipmsg.atk += count;
        ResetResultPanel();
        RefreshView(equipmsg);
    }

    void Improve1Naijiu(int count)
    {
        equipmsg.maxDurable += count;
        ResetResultPanel();
        RefreshView(equipmsg);
    }

    void Improve1pierce(int count)
    {
        equipmsg.pierce += count;
        ResetResultPanel();
        RefreshView(equipmsg);
    }

    void Improve1suck(int count)
    {
        equipmsg.suck += count;
        ResetResultPanel();
        RefreshView(equipmsg);
    }

    void Improve1crt(int count)
    {
        equipmsg.crt += count;
        ResetResultPanel();
        RefreshView(equipmsg);
    }

    void Improve1bz(int count)
    {
        equipmsg.bz += count;
        ResetResultPanel();
        RefreshView(equipmsg);
    }

    void Improve1fh(int count)
    {
        equipmsg.fh += count;
        ResetResultPanel();
        RefreshView(equipmsg);
    }

    void Improve1gc(int count)
    {
        equipmsg.gc += count;
        ResetResultPanel();
        RefreshView(equipmsg);
    }

    void Improve1ga(int count)
    {
        equipmsg.ga += count;
        ResetResultPanel();
        RefreshView(equipmsg);
    }

    int canbeImprove10Count(int count)
    {
        if (10 * count > 30)
        {
            return 30;
        }
        return 10 * count;
    }

    int canbeImproveCount(int count)
    {
        if (50 * count > 100)
        {
            return 100;
        }
        return 50 * count;
    }

    public void OpenDetail(BasicCard msg)
    {
        equipmsg = msg;
        DetailPanel.gameObject.SetActive(true);
        RefreshView(msg, false);

        var editBtn = AliasText.transform.Find("editBtn").GetComponent<Button>();
        editBtn.onClick.RemoveAllListeners();
        editBtn.onClick.AddListener(() => {
            EditPanel.gameObject.SetActive(true);
            AliasInput.text = equipmsg.alias;
        });

        Button gongjiBtn = AttackText.transform.Find("ImproveBtn").GetComponent<Button>();
        gongjiBtn.onClick.RemoveAllListeners();
        gongjiBtn.onClick.AddListener(() => OnImproveBtnTap(gongjiBtn, msg));
        Button naijiuBtn = DurabilityText.transform.Find("ImproveBtn").GetComponent<Button>();
        naijiuBtn.onClick.RemoveAllListeners();
        naijiuBtn.onClick.AddListener(() => OnImproveBtnTap(naijiuBtn, msg));
        Button chuantouBtn = PierceText.transform.Find("ImproveBtn").GetComponent<Button>();
        chuantouBtn.onClick.RemoveAllListeners();
        chuantouBtn.onClick.AddListener(() => OnImproveBtnTap(chuantouBtn, msg));
        Button xixueBtn = SuckText.transform.Find("ImproveBtn").GetComponent<Button>();
        xixueBtn.onClick.RemoveAllListeners();
        xixueBtn.onClick.AddListener(() => OnImproveBtnTap(xixueBtn, msg));
        Button baojiBtn = CrtText.transform.Find("ImproveBtn").GetComponent<Button>();
        baojiBtn.onClick.RemoveAllListeners();
        baojiBtn.onClick.AddListener(() => OnImproveBtnTap(baojiBtn, msg));
        Button baoshangBtn = BzText.transform.Find("ImproveBtn").GetComponent<Button>();
        baoshangBtn.onClick.RemoveAllListeners();
        baoshangBtn.onClick.AddListener(() => OnImproveBtnTap(baoshangBtn, msg));
        Button xuduanBtn = FhText.transform.Find("ImproveBtn").GetComponent<Button>();
        xuduanBtn.onClick.RemoveAllListeners();
        xuduanBtn.onClick.AddListener(() => OnImproveBtnTap(xuduanBtn, msg));
        Button gedangBtn = GcText.transform.Find("ImproveBtn").GetComponent<Button>();
        gedangBtn.onClick.RemoveAllListeners();
        gedangBtn.onClick.AddListener(() => OnImproveBtnTap(gedangBtn, msg));
        Button fanshangBtn = GaText.transform.Find("ImproveBtn").GetComponent<Button>();
        fanshangBtn.onClick.RemoveAllListeners();
        fanshangBtn.onClick.AddListener(() => OnImproveBtnTap(fanshangBtn, msg));
    }

    void OnImproveBtnTap(Button btn, BasicCard msg)
    {
        selectEditObj = btn;
        equipmsg = msg;

        if (btn.GetComponentInChildren<Text>().text == "升级")
        {
            int tglv = msg.GetLevel();
            int cost = (500) + (tglv * 500);
            gameController.messageBox.Ask(string.Format("升级{0}金币", cost), delegate () {
              if (GameSession.Single().GetGold() >= cost)
                {
                    GameSession.Single().AddGold(-cost);
                }
              else
                {
                    gameController.messageBox.Show("金币不足", true);
                    return false;
                }
              if (btn == AttackText.transform.Find("ImproveBtn").GetComponent<Button>())
                {
                    msg.atk++;
                }
              else if (btn == DurabilityText.transform.Find("ImproveBtn").GetComponent<Button>())
                {
                    msg.maxDurable++;
                    gameController.GetTeam().GetBag().DropWornOut();
                    gameController.GetTeam().GetBag().Save();
                }
              else if (btn == PierceText.transform.Find("ImproveBtn").GetComponent<Button>())
                {
                    msg.pierce++;
                }
              else if (btn == SuckText.transform.Find("ImproveBtn").GetComponent<Button>())
                {
                    msg.suck++;
                }
              else if (btn == CrtText.transform.Find("ImproveBtn").GetComponent<Button>())
                {
                    msg.crt++;
                }
              else if (btn == BzText.transform.Find("ImproveBtn").GetComponent<Button>())
                {
                    msg.bz++;
                }
              else if (btn == FhText.transform.Find("ImproveBtn").GetComponent<Button>())
                {
                    msg.fh++;
                }
              else if (btn == GcText.transform.Find("ImproveBtn").GetComponent<Button>())
                {
                    msg.gc++;
                }
              else if (btn == GaText.transform.Find("ImproveBtn").GetComponent<Button>())
                {
                    msg.ga++;
                }
              RefreshView(msg);
              return false;
            }, delegate () { return false; }, false);
            return;
        }

        TipPanel.gameObject.SetActive(true);
    }

    //添加装备
    void instEquip(Card data)
    {
        if (data.maxDurable <= 0)
        {
            return;
        }
        if (data is BasicCard)
        {
            GameObject GO = AssetLoader.GetInstance().LoadView("cpBtn");

            GO.transform.SetParent(MaterialContainer);
            GO.transform.localScale = Vector3.one;
            GO.transform.Find("nameLabel").GetComponent<Text>().text = data.alias;
            GO.transform.Find("levelLabel").GetComponentInChildren<Text>().text = "编辑";

            GO.transform.Find("editBtn").GetComponent<Button>().onClick.AddListener(delegate () {
                AppHost.Single().SayWithNoBalloon("Btn_Click", null);
                OpenDetail((BasicCard)data);
            });
        }
    }

    public void RebuildMaterials()
    {
        if (equipsDirty)
        {
            equipsDirty = false;
            LayoutUtil.ClearChildren(MaterialContainer);
            PlayerBag bag = gameController.GetTeam().bag;
            List<Card> lists = bag.GetEquipment();
            List<Card> lists2 = bag.GetItems();
            // 自身所有装备
            for (int i = 0; i < lists.Count; i++)
            {
                instEquip(lists[i]);
            }
            for (int j = 0; j < lists2.Count; j++)
            {
                instEquip(lists2[j]);
            }
        }

        if (MaterialContainer.childCount == 0)
        {
            gameController.messageBox.Show("没有装备", true);
        }
    }

    void OnEditOkBtnTap ()
    {
        if (LayoutUtil.IsAlphanumeric(AliasInput.text) && AliasInput.text.Length < 6)
        {
            equipmsg.alias = AliasInput.text;
            EditPanel.gameObject.SetActive(false);
            RefreshView(equipmsg);
            equipsDirty = true;
            gameController.GetTeam().GetBag().DropWornOut();
            gameController.GetTeam().GetBag().Save();
        }
        else
        {
            gameController.messageBox.Show("不合法字符", true);
        }
    }
}
