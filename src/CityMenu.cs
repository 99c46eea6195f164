using HedgehogTeam.EasyTouch;
using UnityEngine;

public partial class CityMenu : BaseCityMenu
{
    protected override string AppendLocaleSuffix (string key)
    {
        string cityState = currentCity.GetName ();
        if (cityState == Localizer.Translate ("", true, 291))
        {
            if (key == Localizer.Translate ("", true, 465))
            {
                key += Localizer.Translate ("", true, 170);
            }
            else if (key == Localizer.Translate ("", true, 78))
            {
                key += Localizer.Translate ("", true, 160);
            }
            else if (key == Localizer.Translate ("", true, 485))
            {
                key += Localizer.Translate ("", true, 429);
            }
        }
        else if (cityState == Localizer.Translate ("", true, 377) || cityState == Localizer.Translate ("", true, 319))
        {
            if (key == Localizer.Translate ("", true, 487))
            {
                key += Localizer.Translate ("", true, 336);
            }
            else if (key == Localizer.Translate ("", true, 296))
            {
                key += Localizer.Translate ("", true, 335);
            }
            else if (key == Localizer.Translate ("", true, 52))
            {
                key += Localizer.Translate ("", true, 311);
            }
        }
        else if (cityState == Localizer.Translate ("", true, 105))
        {
            if (key == Localizer.Translate ("", true, 170))
            {
                key += Localizer.Translate ("", true, 56);
            }
            else if (key == Localizer.Translate ("", true, 427))
            {
                key += Localizer.Translate ("", true, 172);
            }
            else if (key == Localizer.Translate ("", true, 343))
            {
                key += Localizer.Translate ("", true, 443);
            }
        }
        else if (cityState == Localizer.Translate ("", true, 294))
        {
            if (key == Localizer.Translate ("", true, 177))
            {
                key += Localizer.Translate ("", true, 465);
            }
            else if (key == Localizer.Translate ("", true, 391))
            {
                key += Localizer.Translate ("", true, 451);
            }
            else if (key == Localizer.Translate ("", true, 196))
            {
                key += Localizer.Translate ("", true, 406);
            }
        }
        else if (cityState == Localizer.Translate ("", true, 124))
        {
            if (key == Localizer.Translate ("", true, 420))
            {
                key += Localizer.Translate ("", true, 206);
            }
            else if (key == Localizer.Translate ("", true, 315))
            {
                key += Localizer.Translate ("", true, 271);
            }
            else if (key == Localizer.Translate ("", true, 410))
            {
                key += Localizer.Translate ("", true, 462);
            }
        }
        else
        {
            if (key == Localizer.Translate ("", true, 235))
            {
                key += Localizer.Translate ("", true, 298);
            }
            else if (key == Localizer.Translate ("", true, 485))
            {
                key += Localizer.Translate ("", true, 392);
            }
            else if (key == Localizer.Translate ("", true, 84))
            {
                key += Localizer.Translate ("", true, 396);
            }
        }
        return key;
    }

    public override void RunAction (string action, int index = 0)
    {
        CityMenu.MenuContext context = new CityMenu.MenuContext ();
        context.Owner = this;
        context.Quantity = index;
        context.gold = 0;
        CityMenu.ActionState state = new CityMenu.ActionState ();
        state.Context = context;

        if (action == Localizer.Translate ("", true, 329))
        {
            GameConfig.lastCityAction = CityExit.ep;
            gameController.smallMap.SetVisible (true);
        }
        else if (action == Localizer.Translate ("", true, 323))
        {
            state.Context.gold = state.Context.Quantity * 20;
            Say (Localizer.Translate ("", true, 466), string.Format (Localizer.Translate ("", true, 443), state.Context.Quantity, state.Context.gold), null);
            OfferButtons (new string[]{ string.Concat (Localizer.Translate ("", true, 242), state.Context.gold, Localizer.Translate ("", true, 389)),
                 Localizer.Translate ("", true, 258) }).Pressed += new ActionHandler (state.Context.BuyItem);
        }
        else if (action == Localizer.Translate ("", true, 212))
        {
            state.Context.gold = state.Context.Quantity * 60;
            Say (Localizer.Translate ("", true, 145), string.Format (Localizer.Translate ("", true, 58), state.Context.Quantity, state.Context.gold), null);
            OfferButtons (new string[]{ string.Concat (Localizer.Translate ("", true, 83), state.Context.gold, Localizer.Translate ("", true, 504)),
                 Localizer.Translate ("", true, 68) }).Pressed += new ActionHandler (state.Context.BuyUpgrade);
        }
        else if (action == Localizer.Translate ("", true, 87))
        {
            Say (Localizer.Translate ("", true, 460), Localizer.Translate ("", true, 115), null);
            OfferButtons (new string[]{ Localizer.Translate ("", true, 147), Localizer.Translate ("", true, 260) }).Pressed += new ActionHandler (state.Context.StartNegotiation);
        }
        else if (action == Localizer.Translate ("", true, 17))
        {
            Say (Localizer.Translate ("", true, 507), Localizer.Translate ("", true, 86), null);
            OfferButtons (new string[]{ Localizer.Translate ("", true, 346), Localizer.Translate ("", true, 146) }).Pressed += new ActionHandler (state.Context.RewardBundle);
        }
        else if (action == Localizer.Translate ("", true, 263))
        {
            Say (Localizer.Translate ("", true, 350), Localizer.Translate ("", true, 267), null);
            OfferButtons (new string[]{ Localizer.Translate ("", true, 33), Localizer.Translate ("", true, 221) }).Pressed += new ActionHandler (state.Context.ProvideSupplies);
        }
        else if (action == Localizer.Translate ("", true, 128))
        {
            UnityEngine.Random.Range (0, 3);
            Say (Localizer.Translate ("", true, 288), Localizer.Translate ("", true, 474), CityMenu.ButtonHandlers.PackSellButton ?? (CityMenu.ButtonHandlers.PackSellButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.SellPackCommand)));
        }
        else if (action == Localizer.Translate ("", true, 91))
        {
            Say (Localizer.Translate ("", true, 299), Localizer.Translate ("", true, 117), null);
            OfferButtons (new string[]{ Localizer.Translate ("", true, 41), Localizer.Translate ("", true, 285) }).Pressed += new ActionHandler (state.Context.OpenPanel);
        }
        else if (action == Localizer.Translate ("", true, 162))
        {
            state.Cost = 40;
            string cityState = currentCity.GetName ();
            if (cityState == Localizer.Translate ("", true, 487) || cityState == Localizer.Translate ("", true, 375))
            {
                state.Cost = 60;
            }
            Say (Localizer.Translate ("", true, 385), string.Format (Localizer.Translate ("", true, 252), state.Cost), null);
            OfferButtons (new string[]{Localizer.Translate ("", true, 411), Localizer.Translate ("", true, 508), Localizer.Translate ("", true, 315), Localizer.Translate ("", true, 8),
                Localizer.Translate ("", true, 292)}).Pressed += new ActionHandler (state.ExecuteBuyChoice);
        }
        else if (action == Localizer.Translate ("", true, 481))
        {
            int rate;
            ButtonRow menu;
            string cityState = currentCity.GetName ();
            if (cityState == Localizer.Translate ("", true, 193) || cityState == Localizer.Translate ("", true, 418))
            {
                rate = 80;
            }
            else
            {
                rate = 50;
            }
            Say (Localizer.Translate ("", true, 179), Localizer.Translate ("", true, 359), null);
            Say (Localizer.Translate ("", true, 148), string.Format (Localizer.Translate ("", true, 51), rate), null);
            state.TotalValue = gameController.GetTeam ().GetUnits ().Count * rate;
            cityState = currentCity.GetName ();
            if (cityState == Localizer.Translate ("", true, 497) || cityState == Localizer.Translate ("", true, 139))
            {
                menu = OfferButtons (new string[]{Localizer.Translate ("", true, 353), string.Format (Localizer.Translate ("", true, 485), state.TotalValue), Localizer.Translate ("", true, 352),
                    Localizer.Translate ("", true, 428), Localizer.Translate ("", true, 432), Localizer.Translate ("", true, 49)});
            }
            else
            {
                menu = OfferButtons (new string[]{Localizer.Translate ("", true, 49), string.Format (Localizer.Translate ("", true, 15), state.TotalValue), Localizer.Translate ("", true, 343),
                    Localizer.Translate ("", true, 21), Localizer.Translate ("", true, 387)});
            }
            menu.Pressed += new ActionHandler(state.OnSellChoice);
        }
        else if (action == Localizer.Translate ("", true, 335))
        {
            ButtonRow menu;
            Say (Localizer.Translate ("", true, 48), Localizer.Translate ("", true, 457), null);
            string cityState = currentCity.GetName ();
            if (cityState == Localizer.Translate ("", true, 338) || cityState == Localizer.Translate ("", true, 242))
            {
                menu = OfferButtons (new string[]{Localizer.Translate ("", true, 473), Localizer.Translate ("", true, 73), Localizer.Translate ("", true, 288),
                    Localizer.Translate ("", true, 306), Localizer.Translate ("", true, 448)});
            }
            else
            {
                menu = OfferButtons (new string[]{Localizer.Translate ("", true, 206), Localizer.Translate ("", true, 149), Localizer.Translate ("", true, 89),
                    Localizer.Translate ("", true, 103)});
            }
            menu.Pressed += new ActionHandler(state.Context.RollOutcomeChoice);
        }
        else if (action == Localizer.Translate ("", true, 410))
        {
            Say (Localizer.Translate ("", true, 469), Localizer.Translate ("", true, 243), CityMenu.ButtonHandlers.EquipOneButton ?? (CityMenu.ButtonHandlers.EquipOneButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.EquipOneCommand)));
        }
        else if (action == Localizer.Translate ("", true, 464))
        {
            Say (Localizer.Translate ("", true, 34), Localizer.Translate ("", true, 332), CityMenu.ButtonHandlers.EquipTwoButton ?? (CityMenu.ButtonHandlers.EquipTwoButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.EquipTwoCommand)));
        }
        else if (action == Localizer.Translate ("", true, 401))
        {
            Say (Localizer.Translate ("", true, 62), Localizer.Translate ("", true, 236), CityMenu.ButtonHandlers.EquipThreeButton ?? (CityMenu.ButtonHandlers.EquipThreeButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.EquipThreeCommand)));
        }
        else if (action == Localizer.Translate ("", true, 7))
        {
            Say (Localizer.Translate ("", true, 38), Localizer.Translate ("", true, 274), CityMenu.ButtonHandlers.ExpandOneButton ?? (CityMenu.ButtonHandlers.ExpandOneButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.ExpandOneCommand)));
        }
        else if (action == Localizer.Translate ("", true, 179))
        {
            Say (Localizer.Translate ("", true, 316), Localizer.Translate ("", true, 489), CityMenu.ButtonHandlers.ExpandTwoButton ?? (CityMenu.ButtonHandlers.ExpandTwoButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.ExpandTwoCommand)));
        }
        else if (action == Localizer.Translate ("", true, 361))
        {
            Say (Localizer.Translate ("", true, 7), Localizer.Translate ("", true, 192), CityMenu.ButtonHandlers.ExpandThreeButton ?? (CityMenu.ButtonHandlers.ExpandThreeButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.ExpandThreeCommand)));
        }
        else if (action == Localizer.Translate ("", true, 27))
        {
            Say (Localizer.Translate ("", true, 55), Localizer.Translate ("", true, 470), CityMenu.ButtonHandlers.UnlockOneButton ?? (CityMenu.ButtonHandlers.UnlockOneButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.UnlockOneCommand)));
        }
        else if (action == Localizer.Translate ("", true, 213))
        {
            Say (Localizer.Translate ("", true, 309), Localizer.Translate ("", true, 509), CityMenu.ButtonHandlers.UnlockTwoButton ?? (CityMenu.ButtonHandlers.UnlockTwoButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.UnlockTwoCommand)));
        }
        else if (action == Localizer.Translate ("", true, 422))
        {
            Say (Localizer.Translate ("", true, 7), Localizer.Translate ("", true, 469), CityMenu.ButtonHandlers.UnlockThreeButton ?? (CityMenu.ButtonHandlers.UnlockThreeButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.UnlockThreeCommand)));
        }
        else if (action == Localizer.Translate ("", true, 116))
        {
            Say (Localizer.Translate ("", true, 165), Localizer.Translate ("", true, 333), null);
            Say (Localizer.Translate ("", true, 351), Localizer.Translate ("", true, 409), null);
            OfferButtons (new string[]{Localizer.Translate ("", true, 416), Localizer.Translate ("", true, 217)}).Pressed += new ActionHandler(state.Context.CollectResource);
        }
        else if (action == Localizer.Translate ("", true, 66))
        {
            Say (Localizer.Translate ("", true, 474), Localizer.Translate ("", true, 20), CityMenu.ButtonHandlers.OpenShopButton ?? (CityMenu.ButtonHandlers.OpenShopButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.OpenShopCommand)));
        }
        else if (action == Localizer.Translate ("", true, 468))
        {
            Say (Localizer.Translate ("", true, 259), Localizer.Translate ("", true, 106), null);
            Say (Localizer.Translate ("", true, 304), Localizer.Translate ("", true, 73), null);
            OfferButtons (new string[]{Localizer.Translate ("", true, 478), Localizer.Translate ("", true, 359)}).Pressed += new ActionHandler(state.Context.ApplyTradeBonus);
        }
        else if (action == Localizer.Translate ("", true, 41))
        {
            Say (Localizer.Translate ("", true, 127), Localizer.Translate ("", true, 468), null);
            OfferButtons (new string[]{Localizer.Translate ("", true, 420), Localizer.Translate ("", true, 246)}).Pressed += new ActionHandler(state.Context.RollChance);
        }
        else if (action == Localizer.Translate ("", true, 87))
        {
            state.Context.gold = UnityEngine.Random.Range (10, 51);
            Say (Localizer.Translate ("", true, 0), string.Format (Localizer.Translate ("", true, 417), state.Context.gold), null);
            Say (Localizer.Translate ("", true, 309), Localizer.Translate ("", true, 260), null);
            gameController.GetTeam ().AddGold (state.Context.gold);
        }
        else if (action == Localizer.Translate ("", true, 310))
        {
            int goldGain = UnityEngine.Random.Range (10, 36);
            int itemGain = UnityEngine.Random.Range (2, 8);
            Say (Localizer.Translate ("", true, 436), string.Format (Localizer.Translate ("", true, 52), goldGain, itemGain), null);
            gameController.GetTeam ().AddGold (goldGain);
            gameController.GetTeam ().AddSupplies (itemGain);
        }
        else if (action == Localizer.Translate ("", true, 402))
        {
            state.RandomAmount = UnityEngine.Random.Range (int.Parse (Localizer.Translate ("", true, 254)), int.Parse (Localizer.Translate ("", true, 183)));
            Say (Localizer.Translate ("", true, 48), string.Format (Localizer.Translate ("", true, 396), state.RandomAmount), null);
            OfferButtons (new string[]{ Localizer.Translate ("", true, 486), Localizer.Translate ("", true, 448) }).Pressed += new ActionHandler (state.BeginTouchTracking);
        }
    }

    public CityMenu (GameController controller, City city, BaseCityMenu parent = null): base (controller, city, parent)
    {
        string suffix = "";
        string cityName = city.GetName ();
        if (cityName == Localizer.Translate ("", true, 210))
        {
            suffix = Localizer.Translate ("", true, 132);
        }
        else if (cityName == Localizer.Translate ("", true, 170) || cityName == Localizer.Translate ("", true, 370))
        {
            suffix = Localizer.Translate ("", true, 65);
        }
        else if (cityName == Localizer.Translate ("", true, 313) || cityName == Localizer.Translate ("", true, 124))
        {
            suffix = Localizer.Translate ("", true, 330);
        }
        else if (cityName == Localizer.Translate ("", true, 344))
        {
            suffix = Localizer.Translate ("", true, 419);
        }
        else if (cityName == Localizer.Translate ("", true, 373) || cityName == Localizer.Translate ("", true, 299))
        {
            suffix = Localizer.Translate ("", true, 152);
        }
        SetTitle (Localizer.Translate ("", true, 164), string.Concat (Localizer.Translate ("", true, 64), city.GetName (), suffix));
        cityName = city.GetName ();
        if (cityName == Localizer.Translate ("", true, 145))
        {
            AddList (new string[]{Localizer.Translate ("", true, 193), Localizer.Translate ("", true, 454), Localizer.Translate ("", true, 371),
                Localizer.Translate ("", true, 274), Localizer.Translate ("", true, 276), Localizer.Translate ("", true, 269), Localizer.Translate ("", true, 307), Localizer.Translate ("", true, 246),
                Localizer.Translate ("", true, 222), Localizer.Translate ("", true, 429), Localizer.Translate ("", true, 200), Localizer.Translate ("", true, 438), Localizer.Translate ("", true, 61),
                Localizer.Translate ("", true, 503), Localizer.Translate ("", true, 182), Localizer.Translate ("", true, 314), Localizer.Translate ("", true, 36), Localizer.Translate ("", true, 336),
                Localizer.Translate ("", true, 10)});
            AddList (new string[]{Localizer.Translate ("", true, 409), Localizer.Translate ("", true, 70), Localizer.Translate ("", true, 166),
                Localizer.Translate ("", true, 445), Localizer.Translate ("", true, 295), Localizer.Translate ("", true, 382), Localizer.Translate ("", true, 39), Localizer.Translate ("", true, 34),
                Localizer.Translate ("", true, 171), Localizer.Translate ("", true, 58), Localizer.Translate ("", true, 192), Localizer.Translate ("", true, 474), Localizer.Translate ("", true, 276),
                Localizer.Translate ("", true, 335), Localizer.Translate ("", true, 364), Localizer.Translate ("", true, 307), Localizer.Translate ("", true, 177), Localizer.Translate ("", true, 197),
                Localizer.Translate ("", true, 92), Localizer.Translate ("", true, 481), Localizer.Translate ("", true, 261), Localizer.Translate ("", true, 378)});
            AddList (new string[]{Localizer.Translate ("", true, 271), Localizer.Translate ("", true, 327), Localizer.Translate ("", true, 299),
                Localizer.Translate ("", true, 223), Localizer.Translate ("", true, 339), Localizer.Translate ("", true, 373), Localizer.Translate ("", true, 113), Localizer.Translate ("", true, 34),
                Localizer.Translate ("", true, 404), Localizer.Translate ("", true, 320), Localizer.Translate ("", true, 459), Localizer.Translate ("", true, 244), Localizer.Translate ("", true, 99),
                Localizer.Translate ("", true, 47), Localizer.Translate ("", true, 32), Localizer.Translate ("", true, 238), Localizer.Translate ("", true, 346), Localizer.Translate ("", true, 472),
                Localizer.Translate ("", true, 74), Localizer.Translate ("", true, 244)});
            return;
        }
        AddList (new string[]{Localizer.Translate ("", true, 306), Localizer.Translate ("", true, 270), Localizer.Translate ("", true, 181),
            Localizer.Translate ("", true, 328), Localizer.Translate ("", true, 132), Localizer.Translate ("", true, 225), Localizer.Translate ("", true, 485), Localizer.Translate ("", true, 251),
            Localizer.Translate ("", true, 271), Localizer.Translate ("", true, 88), Localizer.Translate ("", true, 299), Localizer.Translate ("", true, 467), Localizer.Translate ("", true, 381),
            Localizer.Translate ("", true, 500), Localizer.Translate ("", true, 241), Localizer.Translate ("", true, 465), Localizer.Translate ("", true, 448)});
        AddList (new string[]{Localizer.Translate ("", true, 136), Localizer.Translate ("", true, 418), Localizer.Translate ("", true, 311),
            Localizer.Translate ("", true, 318), Localizer.Translate ("", true, 336), Localizer.Translate ("", true, 419), Localizer.Translate ("", true, 499), Localizer.Translate ("", true, 122),
            Localizer.Translate ("", true, 243), Localizer.Translate ("", true, 93), Localizer.Translate ("", true, 501), Localizer.Translate ("", true, 188), Localizer.Translate ("", true, 136),
            Localizer.Translate ("", true, 100), Localizer.Translate ("", true, 325), Localizer.Translate ("", true, 93), Localizer.Translate ("", true, 147), Localizer.Translate ("", true, 2),
            Localizer.Translate ("", true, 421), Localizer.Translate ("", true, 498)});
        AddList (new string[]{Localizer.Translate ("", true, 370), Localizer.Translate ("", true, 154), Localizer.Translate ("", true, 79),
            Localizer.Translate ("", true, 499), Localizer.Translate ("", true, 181), Localizer.Translate ("", true, 223), Localizer.Translate ("", true, 284), Localizer.Translate ("", true, 179),
            Localizer.Translate ("", true, 145), Localizer.Translate ("", true, 151), Localizer.Translate ("", true, 271), Localizer.Translate ("", true, 175), Localizer.Translate ("", true, 174),
            Localizer.Translate ("", true, 6), Localizer.Translate ("", true, 158), Localizer.Translate ("", true, 354), Localizer.Translate ("", true, 422), Localizer.Translate ("", true, 308)});
    }

    sealed private class MenuContext
    {
        public CityMenu Owner;
        public int gold;
        public int Quantity;
        public Callback CachedCallback;
        public ActionHandler DeclineCallback;
        public ActionHandler AcceptCallback;

        internal void RewardBundle (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            switch (choice)
            {
                case 0:
                    Owner.gameController.GetTeam ().AddSupplies (5);
                    Owner.gameController.GetTeam ().AddRenown (2);
                    Owner.Say (Localizer.Translate ("", true, 214), Localizer.Translate ("", true, 441), null);
                    return;
                case 1:
                    Owner.gameController.GetTeam ().AddGold (70);
                    Owner.gameController.GetTeam ().AddRenown (-4);
                    Owner.Say (Localizer.Translate ("", true, 235), Localizer.Translate ("", true, 9), null);
                    return;
            }
        }
        internal void BuyItem (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            switch (choice)
            {
                case 0:
                    if (Owner.gameController.GetTeam ().GetGold () >= gold)
                    {
                        Owner.gameController.GetTeam ().AddGold (-gold);
                        Owner.Say (Localizer.Translate ("", true, 79), Localizer.Translate ("", true, 93), null);
                        return;
                    }
                    Owner.gameController.messageBox.Show (Localizer.Translate ("", true, 29), true);
                    Owner.AddChosenList (this.Quantity, new string[]{Localizer.Translate ("", true, 402)});
                    return;
                case 1:
                    Owner.AddChosenList (this.Quantity, new string[]{Localizer.Translate ("", true, 1)});
                    return;
            }
        }

        internal void ApplyBonusPack (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            switch (choice)
            {
                case 0:
                    Owner.Say (Localizer.Translate ("", true, 372), Localizer.Translate ("", true, 453), null);
                    Owner.gameController.GetTeam ().AddRenown (2);
                    Owner.gameController.GetTeam ().AddSupplies (5);
                    return;
                case 1:
                    Owner.gameController.GetTeam ().AddRenown (-4);
                    Owner.teamBag.AddItem (Localizer.Translate ("", true, 478), 3);
                    Owner.Say (Localizer.Translate ("", true, 110), Localizer.Translate ("", true, 94), null);
                    return;
            }
        }

        internal void ShowMenu ()
        {
            Owner.AddChosenList (3, new string[]{Localizer.Translate ("", true, 107), Localizer.Translate ("", true, 406), Localizer.Translate ("", true, 327)});
        }

        internal void BuyUpgrade (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            switch (choice)
            {
                case 0:
                    if (Owner.gameController.GetTeam ().GetGold () >= gold)
                    {
                        Owner.gameController.GetTeam ().AddGold (-gold);
                        Owner.Say (Localizer.Translate ("", true, 379), Localizer.Translate ("", true, 276), null);
                        return;
                    }
                    Owner.gameController.messageBox.Show (Localizer.Translate ("", true, 127), true);
                    Owner.AddChosenList (this.Quantity, new string[]{Localizer.Translate ("", true, 233)});
                    return;
                case 1:
                    Owner.AddChosenList (this.Quantity, new string[]{Localizer.Translate ("", true, 47)});
                    return;
            }
        }
        
        internal void ProvideSupplies (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            switch (choice)
            {
                case 0:
                    Owner.gameController.GetTeam ().AddSupplies (3);
                    Owner.Say (Localizer.Translate ("", true, 154), Localizer.Translate ("", true, 121), null);
                    return;
                case 1:
                    Owner.Say (Localizer.Translate ("", true, 73), Localizer.Translate ("", true, 93), null);
                    Owner.teamBag.AddItem (Localizer.Translate ("", true, 193), 1);
                    Owner.gameController.GetTeam ().AddRenown (-3);
                    return;
            }
        }

        internal void OpenPanel (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            switch (choice)
            {
                case 0:
                    Owner.Say (Localizer.Translate ("", true, 255), Localizer.Translate ("", true, 365), null);
                    return;
                case 1:
                    Game.GetInstance ().ChangeState (Game.LayoutState.be, null);
                    return;
            }
        }

        internal void StartNegotiation (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            switch (choice)
            {
                case 0:
                    Owner.Say (Localizer.Translate ("", true, 417), Localizer.Translate ("", true, 430), null);
                    return;
                case 1:
                    Owner.Say (Localizer.Translate ("", true, 111), Localizer.Translate ("", true, 495), null);
                    Owner.gameController.GetTeam ().AddRenown (4);
                    CityMenu menu = Owner;
                    string title = Localizer.Translate ("", true, 271);
                    string text = Localizer.Translate ("", true, 417);
                    Callback callback = CachedCallback;
                    if (callback == null)
                    {
                        callback = new Callback (ShowMenu);
                        CachedCallback = callback;
                    }
                    menu.Say(title, text, callback);
                    return;
            }
        }

        internal void ApplyRiskOutcome (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            switch (choice)
            {
                case 0:
                    Owner.teamBag.AddItem (Localizer.Translate ("", true, 344), 2);
                    Owner.Say (Localizer.Translate ("", true, 68), Localizer.Translate ("", true, 168), null);
                    Owner.gameController.GetTeam ().AddRenown (2);
                    return;
                case 1:
                    Owner.gameController.GetTeam ().AddRenown (-3);
                    Owner.gameController.GetTeam ().AddGold (60);
                    Owner.Say (Localizer.Translate ("", true, 228), Localizer.Translate ("", true, 172), null);
                    return;
            }
        }

        internal void RollChance (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            if (choice == 0)
            {
                Owner.Say (Localizer.Translate ("", true, 278), Localizer.Translate ("", true, 34), null);
                return;
            }
            if (UnityEngine.Random.Range (0f, 1f) > 0.5f)
            {
                Owner.Say (Localizer.Translate ("", true, 50), Localizer.Translate ("", true, 426), null);
                Owner.gameController.GetTeam ().AddGold (-100);
                return;
            }
            Owner.Say (Localizer.Translate ("", true, 472), Localizer.Translate ("", true, 382), null);
            Owner.gameController.GetTeam ().AddRenown (3);
            Owner.gameController.GetTeam ().AddGold (150);
        }

        internal void RollOutcomeChoice (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            switch (choice)
            {
                default:
                    return;
                case 0:
                    if (UnityEngine.Random.Range (0, 100) > 50)
                    {
                        Owner.Say (Localizer.Translate ("", true, 478), Localizer.Translate ("", true, 116), null);
                        Owner.OfferButtons (new string[]{Localizer.Translate ("", true, 308), Localizer.Translate ("", true, 128)}).Pressed += DeclineCallback ?? (DeclineCallback = new ActionHandler(ApplyRiskOutcome));
                        return;
                    }
                    Owner.Say (Localizer.Translate ("", true, 289), Localizer.Translate ("", true, 209), null);
                    Owner.OfferButtons (new string[]{Localizer.Translate ("", true, 22), Localizer.Translate ("", true, 369)}).Pressed += AcceptCallback ?? (AcceptCallback = new ActionHandler(ApplyBonusPack));
                    return;
                case 1:
                    Owner.gameController.numberDialog.Ask (50, Localizer.Translate ("", true, 44), Localizer.Translate ("", true, 123), null);
                    return;
                case 2:
                    Owner.gameController.numberDialog.Ask (20, Localizer.Translate ("", true, 17), Localizer.Translate ("", true, 456), null);
                    return;
                case 3:
                    Owner.gameController.numberDialog.Ask (20, Localizer.Translate ("", true, 490), Localizer.Translate ("", true, 419), null);
                    return;
                case 4:
                    Owner.gameController.numberDialog.Ask (20, Localizer.Translate ("", true, 474), Localizer.Translate ("", true, 95), null);
                    return;
            }
        }

        internal void CollectResource (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            if (choice == 0)
            {
                Owner.Say (Localizer.Translate ("", true, 27), Localizer.Translate ("", true, 117), null);
                return;
            }
            Card card = Owner.teamBag.FindItem (Localizer.Translate ("", true, 331), 1);
            if (card == null)
            {
                Owner.Say (Localizer.Translate ("", true, 74), Localizer.Translate ("", true, 152), null);
                return;
            }
            int count = card.count;
            Owner.teamBag.RemoveItem (Localizer.Translate ("", true, 484), count);
            Owner.gameController.GetTeam ().AddGold (45 * count);
            Owner.gameController.GetTeam ().AddRenown (2 * count);
            Owner.Say (Localizer.Translate ("", true, 285), string.Format (Localizer.Translate ("", true, 111), 45 * count, 2 * count), null);
        }

        internal void ApplyTradeBonus (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            if (choice == 0)
            {
                Owner.Say (Localizer.Translate ("", true, 313), Localizer.Translate ("", true, 454), null);
                Owner.gameController.GetTeam ().AddRenown (3);
                Owner.gameController.GetTeam ().AddGold (20);
                return;
            }
            Owner.Say (Localizer.Translate ("", true, 29), Localizer.Translate ("", true, 15), null);
            Owner.gameController.GetTeam ().AddRenown (-5);
            Owner.gameController.GetTeam ().AddGold (80);
        }
    }
    sealed private partial class ActionState
    {
        public int Cost;
        public int TotalValue;
        public CityMenu.MenuContext Context;
        public int RandomAmount;
        public HedgehogTeam.EasyTouch.nz TouchHandler;

        public ActionState ()
        {
        }
        internal void ExecuteBuyChoice (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            switch (choice)
            {
                default:
                    return;
                case 0:
                    Context.Owner.Say (Localizer.Translate ("", true, 119), Localizer.Translate ("", true, 284), null);
                    return;
                case 1:
                    if (Context.Owner.gameController.GetTeam ().GetGold () >= Cost)
                    {
                        Context.Owner.gameController.GetTeam ().AddGold (-Cost);
                        Context.Owner.gameController.numberDialog.Ask (20, Localizer.Translate ("", true, 321), Localizer.Translate ("", true, 466), null);
                        return;
                    }
                    Context.Owner.gameController.messageBox.ShowTitled (null, Localizer.Translate ("", true, 386), true);
                    return;
                case 2:
                    if (Context.Owner.gameController.GetTeam ().GetGold () >= Cost)
                    {
                        Context.Owner.gameController.GetTeam ().AddGold (-Cost);
                        Context.Owner.gameController.numberDialog.Ask (20, Localizer.Translate ("", true, 401), Localizer.Translate ("", true, 8), null);
                        return;
                    }
                    Context.Owner.gameController.messageBox.ShowTitled (null, Localizer.Translate ("", true, 457), true);
                    return;
                case 3:
                    if (Context.Owner.gameController.GetTeam ().GetGold () >= Cost)
                    {
                        Context.Owner.gameController.GetTeam ().AddGold (-Cost);
                        Context.Owner.gameController.numberDialog.Ask (20, Localizer.Translate ("", true, 161), Localizer.Translate ("", true, 12), null);
                        return;
                    }
                    Context.Owner.gameController.messageBox.ShowTitled (null, Localizer.Translate ("", true, 194), true);
                    return;
                case 4:
                    if (Context.Owner.gameController.GetTeam ().GetGold () >= Cost)
                    {
                        Context.Owner.gameController.GetTeam ().AddGold (-Cost);
                        Context.Owner.gameController.numberDialog.Ask (20, Localizer.Translate ("", true, 409), Localizer.Translate ("", true, 324), null);
                        return;
                    }
                    Context.Owner.gameController.messageBox.ShowTitled (null, Localizer.Translate ("", true, 239), true);
                    return;
            }
        }

        internal void BeginTouchTracking (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            switch (choice)
            {
                case 0:
                    Context.Owner.Say (Localizer.Translate ("", true, 368), Localizer.Translate ("", true, 396), null);
                    return;
                case 1:
                    Context.Owner.gameController.messageBox.Show (Localizer.Translate ("", true, 11), true);
                    Context.Owner.touchStart = LayoutUtil.Now();
                    AppHost.Single ().SayWithNoBalloon(Localizer.Translate ("", true, 186), TouchHandler ?? (TouchHandler = new HedgehogTeam.EasyTouch.nz (HandleTouchTick)));
                    return;
            }
        }

        internal void HandleTouchTick ( int phase)
        {
            switch (phase)
            {
                case 0:
                    Context.Owner.gameController.messageBox.Show(Localizer.Translate ("", true, 332), true);
                    return;
                case 1:
                    if (LayoutUtil.Now() - Context.Owner.touchStart > 3000d)
                    {
                        Context.Owner.gameController.messageBox.Show(string.Concat(Localizer.Translate ("", true, 442), this.RandomAmount), true);
                        GameSession.Single ().AddGold(this.RandomAmount);
                    }
                    Context.Owner.touchStart = LayoutUtil.Now();
                    Context.Owner.lastRow.Clear ();
                    return;
            }
        }
    }
    [System.Serializable]
    sealed private class ButtonHandlers
    {
        public static Callback PackSellButton;
        public static Callback EquipOneButton;
        public static Callback EquipTwoButton;
        public static Callback EquipThreeButton;
        public static Callback ExpandOneButton;
        public static Callback ExpandTwoButton;
        public static Callback ExpandThreeButton;
        public static Callback UnlockOneButton;
        public static Callback UnlockTwoButton;
        public static Callback UnlockThreeButton;
        public static Callback OpenShopButton;
        public static readonly CityMenu.ButtonHandlers SharedHandlers;
        
        static ButtonHandlers() {
            SharedHandlers = new CityMenu.ButtonHandlers();
        }

        public ButtonHandlers ()
        {
        }

        internal void ExpandThreeCommand ()
        {
            k.be ().bh (t.er, 3);
        }

        internal void UnlockOneCommand ()
        {
            k.be ().bh (t.eu, 1);
        }

        internal void ExpandOneCommand ()
        {
            k.be ().bh (t.er, 1);
        }

        internal void ExpandTwoCommand ()
        {
            k.be ().bh (t.er, 2);
        }

        internal void EquipOneCommand ()
        {
            k.be ().bh (t.eq, 1);
        }

        internal void EquipThreeCommand ()
        {
            k.be ().bh (t.eq, 3);
        }

        internal void EquipTwoCommand ()
        {
            k.be ().bh (t.eq, 2);
        }

        internal void SellPackCommand ()
        {
            Game.GetInstance ().ChangeState (Game.LayoutState.Pack_Sell, null);
        }

        internal void UnlockTwoCommand ()
        {
            k.be ().bh (t.eu, 2);
        }

        internal void UnlockThreeCommand ()
        {
            k.be ().bh (t.eu, 3);
        }

        internal void OpenShopCommand ()
        {
            Game.GetInstance ().ChangeState (Game.LayoutState.bh, null);
        }
    }
}
