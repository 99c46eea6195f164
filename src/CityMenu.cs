using HedgehogTeam.EasyTouch;
using UnityEngine;

public partial class CityMenu : BaseCityMenu
{
    protected override string AppendLocaleSuffix (string key)
    {
        string cityState = @or.rc ();
        if (cityState == Localizer.bxv ("", true, 291))
        {
            if (key == Localizer.bxv ("", true, 465))
            {
                key += Localizer.bxv ("", true, 170);
            }
            else if (key == Localizer.bxv ("", true, 78))
            {
                key += Localizer.bxv ("", true, 160);
            }
            else if (key == Localizer.bxv ("", true, 485))
            {
                key += Localizer.bxv ("", true, 429);
            }
        }
        else if (cityState == Localizer.bxv ("", true, 377) || cityState == Localizer.bxv ("", true, 319))
        {
            if (key == Localizer.bxv ("", true, 487))
            {
                key += Localizer.bxv ("", true, 336);
            }
            else if (key == Localizer.bxv ("", true, 296))
            {
                key += Localizer.bxv ("", true, 335);
            }
            else if (key == Localizer.bxv ("", true, 52))
            {
                key += Localizer.bxv ("", true, 311);
            }
        }
        else if (cityState == Localizer.bxv ("", true, 105))
        {
            if (key == Localizer.bxv ("", true, 170))
            {
                key += Localizer.bxv ("", true, 56);
            }
            else if (key == Localizer.bxv ("", true, 427))
            {
                key += Localizer.bxv ("", true, 172);
            }
            else if (key == Localizer.bxv ("", true, 343))
            {
                key += Localizer.bxv ("", true, 443);
            }
        }
        else if (cityState == Localizer.bxv ("", true, 294))
        {
            if (key == Localizer.bxv ("", true, 177))
            {
                key += Localizer.bxv ("", true, 465);
            }
            else if (key == Localizer.bxv ("", true, 391))
            {
                key += Localizer.bxv ("", true, 451);
            }
            else if (key == Localizer.bxv ("", true, 196))
            {
                key += Localizer.bxv ("", true, 406);
            }
        }
        else if (cityState == Localizer.bxv ("", true, 124))
        {
            if (key == Localizer.bxv ("", true, 420))
            {
                key += Localizer.bxv ("", true, 206);
            }
            else if (key == Localizer.bxv ("", true, 315))
            {
                key += Localizer.bxv ("", true, 271);
            }
            else if (key == Localizer.bxv ("", true, 410))
            {
                key += Localizer.bxv ("", true, 462);
            }
        }
        else
        {
            if (key == Localizer.bxv ("", true, 235))
            {
                key += Localizer.bxv ("", true, 298);
            }
            else if (key == Localizer.bxv ("", true, 485))
            {
                key += Localizer.bxv ("", true, 392);
            }
            else if (key == Localizer.bxv ("", true, 84))
            {
                key += Localizer.bxv ("", true, 396);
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

        if (action == Localizer.bxv ("", true, 329))
        {
            GameConfig.pz = s.ep;
            oo.bhg.bnf (true);
        }
        else if (action == Localizer.bxv ("", true, 323))
        {
            state.Context.gold = state.Context.Quantity * 20;
            ko (Localizer.bxv ("", true, 466), string.Format (Localizer.bxv ("", true, 443), (object)state.Context.Quantity, (object)state.Context.gold), null);
            kp (new string[]{ string.Concat ((object)Localizer.bxv ("", true, 242), (object)state.Context.gold, (object)Localizer.bxv ("", true, 389)),
                 Localizer.bxv ("", true, 258) }).bjj += new ActionHandler (state.Context.BuyItem);
        }
        else if (action == Localizer.bxv ("", true, 212))
        {
            state.Context.gold = state.Context.Quantity * 60;
            ko (Localizer.bxv ("", true, 145), string.Format (Localizer.bxv ("", true, 58), (object)state.Context.Quantity, (object)state.Context.gold), null);
            kp (new string[]{ string.Concat ((object)Localizer.bxv ("", true, 83), (object)state.Context.gold, (object)Localizer.bxv ("", true, 504)),
                 Localizer.bxv ("", true, 68) }).bjj += new ActionHandler (state.Context.BuyUpgrade);
        }
        else if (action == Localizer.bxv ("", true, 87))
        {
            ko (Localizer.bxv ("", true, 460), Localizer.bxv ("", true, 115), null);
            kp (new string[]{ Localizer.bxv ("", true, 147), Localizer.bxv ("", true, 260) }).bjj += new ActionHandler (state.Context.StartNegotiation);
        }
        else if (action == Localizer.bxv ("", true, 17))
        {
            ko (Localizer.bxv ("", true, 507), Localizer.bxv ("", true, 86), null);
            kp (new string[]{ Localizer.bxv ("", true, 346), Localizer.bxv ("", true, 146) }).bjj += new ActionHandler (state.Context.RewardBundle);
        }
        else if (action == Localizer.bxv ("", true, 263))
        {
            ko (Localizer.bxv ("", true, 350), Localizer.bxv ("", true, 267), null);
            kp (new string[]{ Localizer.bxv ("", true, 33), Localizer.bxv ("", true, 221) }).bjj += new ActionHandler (state.Context.ProvideSupplies);
        }
        else if (action == Localizer.bxv ("", true, 128))
        {
            UnityEngine.Random.Range (0, 3);
            ko (Localizer.bxv ("", true, 288), Localizer.bxv ("", true, 474), CityMenu.ButtonHandlers.PackSellButton ?? (CityMenu.ButtonHandlers.PackSellButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.SellPackCommand)));
        }
        else if (action == Localizer.bxv ("", true, 91))
        {
            ko (Localizer.bxv ("", true, 299), Localizer.bxv ("", true, 117), null);
            kp (new string[]{ Localizer.bxv ("", true, 41), Localizer.bxv ("", true, 285) }).bjj += new ActionHandler (state.Context.OpenPanel);
        }
        else if (action == Localizer.bxv ("", true, 162))
        {
            state.Cost = 40;
            string cityState = @or.rc ();
            if (cityState == Localizer.bxv ("", true, 487) || cityState == Localizer.bxv ("", true, 375))
            {
                state.Cost = 60;
            }
            ko (Localizer.bxv ("", true, 385), string.Format (Localizer.bxv ("", true, 252), (object)state.Cost), null);
            kp (new string[]{Localizer.bxv ("", true, 411), Localizer.bxv ("", true, 508), Localizer.bxv ("", true, 315), Localizer.bxv ("", true, 8),
                Localizer.bxv ("", true, 292)}).bjj += new ActionHandler (state.ExecuteBuyChoice);
        }
        else if (action == Localizer.bxv ("", true, 481))
        {
            int rate;
            cq menu;
            string cityState = @or.rc ();
            if (cityState == Localizer.bxv ("", true, 193) || cityState == Localizer.bxv ("", true, 418))
            {
                rate = 80;
            }
            else
            {
                rate = 50;
            }
            ko (Localizer.bxv ("", true, 179), Localizer.bxv ("", true, 359), null);
            ko (Localizer.bxv ("", true, 148), string.Format (Localizer.bxv ("", true, 51), (object)rate), null);
            state.TotalValue = oo.baz ().hg ().Count * rate;
            cityState = @or.rc ();
            if (cityState == Localizer.bxv ("", true, 497) || cityState == Localizer.bxv ("", true, 139))
            {
                menu = kp (new string[]{Localizer.bxv ("", true, 353), string.Format (Localizer.bxv ("", true, 485), (object)state.TotalValue), Localizer.bxv ("", true, 352),
                    Localizer.bxv ("", true, 428), Localizer.bxv ("", true, 432), Localizer.bxv ("", true, 49)});
            }
            else
            {
                menu = kp (new string[]{Localizer.bxv ("", true, 49), string.Format (Localizer.bxv ("", true, 15), (object)state.TotalValue), Localizer.bxv ("", true, 343),
                    Localizer.bxv ("", true, 21), Localizer.bxv ("", true, 387)});
            }
            menu.bjj += new ActionHandler(state.bkp);
        }
        else if (action == Localizer.bxv ("", true, 335))
        {
            cq menu;
            ko (Localizer.bxv ("", true, 48), Localizer.bxv ("", true, 457), null);
            string cityState = @or.rc ();
            if (cityState == Localizer.bxv ("", true, 338) || cityState == Localizer.bxv ("", true, 242))
            {
                menu = kp (new string[]{Localizer.bxv ("", true, 473), Localizer.bxv ("", true, 73), Localizer.bxv ("", true, 288),
                    Localizer.bxv ("", true, 306), Localizer.bxv ("", true, 448)});
            }
            else
            {
                menu = kp (new string[]{Localizer.bxv ("", true, 206), Localizer.bxv ("", true, 149), Localizer.bxv ("", true, 89),
                    Localizer.bxv ("", true, 103)});
            }
            menu.bjj += new ActionHandler(state.Context.RollOutcomeChoice);
        }
        else if (action == Localizer.bxv ("", true, 410))
        {
            ko (Localizer.bxv ("", true, 469), Localizer.bxv ("", true, 243), CityMenu.ButtonHandlers.EquipOneButton ?? (CityMenu.ButtonHandlers.EquipOneButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.EquipOneCommand)));
        }
        else if (action == Localizer.bxv ("", true, 464))
        {
            ko (Localizer.bxv ("", true, 34), Localizer.bxv ("", true, 332), CityMenu.ButtonHandlers.EquipTwoButton ?? (CityMenu.ButtonHandlers.EquipTwoButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.EquipTwoCommand)));
        }
        else if (action == Localizer.bxv ("", true, 401))
        {
            ko (Localizer.bxv ("", true, 62), Localizer.bxv ("", true, 236), CityMenu.ButtonHandlers.EquipThreeButton ?? (CityMenu.ButtonHandlers.EquipThreeButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.EquipThreeCommand)));
        }
        else if (action == Localizer.bxv ("", true, 7))
        {
            ko (Localizer.bxv ("", true, 38), Localizer.bxv ("", true, 274), CityMenu.ButtonHandlers.ExpandOneButton ?? (CityMenu.ButtonHandlers.ExpandOneButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.ExpandOneCommand)));
        }
        else if (action == Localizer.bxv ("", true, 179))
        {
            ko (Localizer.bxv ("", true, 316), Localizer.bxv ("", true, 489), CityMenu.ButtonHandlers.ExpandTwoButton ?? (CityMenu.ButtonHandlers.ExpandTwoButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.ExpandTwoCommand)));
        }
        else if (action == Localizer.bxv ("", true, 361))
        {
            ko (Localizer.bxv ("", true, 7), Localizer.bxv ("", true, 192), CityMenu.ButtonHandlers.ExpandThreeButton ?? (CityMenu.ButtonHandlers.ExpandThreeButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.ExpandThreeCommand)));
        }
        else if (action == Localizer.bxv ("", true, 27))
        {
            ko (Localizer.bxv ("", true, 55), Localizer.bxv ("", true, 470), CityMenu.ButtonHandlers.UnlockOneButton ?? (CityMenu.ButtonHandlers.UnlockOneButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.UnlockOneCommand)));
        }
        else if (action == Localizer.bxv ("", true, 213))
        {
            ko (Localizer.bxv ("", true, 309), Localizer.bxv ("", true, 509), CityMenu.ButtonHandlers.UnlockTwoButton ?? (CityMenu.ButtonHandlers.UnlockTwoButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.UnlockTwoCommand)));
        }
        else if (action == Localizer.bxv ("", true, 422))
        {
            ko (Localizer.bxv ("", true, 7), Localizer.bxv ("", true, 469), CityMenu.ButtonHandlers.UnlockThreeButton ?? (CityMenu.ButtonHandlers.UnlockThreeButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.UnlockThreeCommand)));
        }
        else if (action == Localizer.bxv ("", true, 116))
        {
            ko (Localizer.bxv ("", true, 165), Localizer.bxv ("", true, 333), null);
            ko (Localizer.bxv ("", true, 351), Localizer.bxv ("", true, 409), null);
            kp (new string[]{Localizer.bxv ("", true, 416), Localizer.bxv ("", true, 217)}).bjj += new ActionHandler(state.Context.CollectResource);
        }
        else if (action == Localizer.bxv ("", true, 66))
        {
            ko (Localizer.bxv ("", true, 474), Localizer.bxv ("", true, 20), CityMenu.ButtonHandlers.OpenShopButton ?? (CityMenu.ButtonHandlers.OpenShopButton = new Callback (CityMenu.ButtonHandlers.SharedHandlers.OpenShopCommand)));
        }
        else if (action == Localizer.bxv ("", true, 468))
        {
            ko (Localizer.bxv ("", true, 259), Localizer.bxv ("", true, 106), null);
            ko (Localizer.bxv ("", true, 304), Localizer.bxv ("", true, 73), null);
            kp (new string[]{Localizer.bxv ("", true, 478), Localizer.bxv ("", true, 359)}).bjj += new ActionHandler(state.Context.ApplyTradeBonus);
        }
        else if (action == Localizer.bxv ("", true, 41))
        {
            ko (Localizer.bxv ("", true, 127), Localizer.bxv ("", true, 468), null);
            kp (new string[]{Localizer.bxv ("", true, 420), Localizer.bxv ("", true, 246)}).bjj += new ActionHandler(state.Context.RollChance);
        }
        else if (action == Localizer.bxv ("", true, 87))
        {
            state.Context.gold = UnityEngine.Random.Range (10, 51);
            ko (Localizer.bxv ("", true, 0), string.Format (Localizer.bxv ("", true, 417), (object)state.Context.gold), null);
            ko (Localizer.bxv ("", true, 309), Localizer.bxv ("", true, 260), null);
            oo.baz ().ij (state.Context.gold);
        }
        else if (action == Localizer.bxv ("", true, 310))
        {
            int goldGain = UnityEngine.Random.Range (10, 36);
            int itemGain = UnityEngine.Random.Range (2, 8);
            ko (Localizer.bxv ("", true, 436), string.Format (Localizer.bxv ("", true, 52), (object)goldGain, (object)itemGain), null);
            oo.baz ().ij (goldGain);
            oo.baz ().ik (itemGain);
        }
        else if (action == Localizer.bxv ("", true, 402))
        {
            state.RandomAmount = UnityEngine.Random.Range (int.Parse (Localizer.bxv ("", true, 254)), int.Parse (Localizer.bxv ("", true, 183)));
            ko (Localizer.bxv ("", true, 48), string.Format (Localizer.bxv ("", true, 396), (object)state.RandomAmount), null);
            kp (new string[]{ Localizer.bxv ("", true, 486), Localizer.bxv ("", true, 448) }).bjj += new ActionHandler (state.BeginTouchTracking);
        }
    }

    public CityMenu (GameController controller, City city, BaseCityMenu parent = null): base (controller, city, parent)
    {
        string suffix = "";
        string cityName = city.rc ();
        if (cityName == Localizer.bxv ("", true, 210))
        {
            suffix = Localizer.bxv ("", true, 132);
        }
        else if (cityName == Localizer.bxv ("", true, 170) || cityName == Localizer.bxv ("", true, 370))
        {
            suffix = Localizer.bxv ("", true, 65);
        }
        else if (cityName == Localizer.bxv ("", true, 313) || cityName == Localizer.bxv ("", true, 124))
        {
            suffix = Localizer.bxv ("", true, 330);
        }
        else if (cityName == Localizer.bxv ("", true, 344))
        {
            suffix = Localizer.bxv ("", true, 419);
        }
        else if (cityName == Localizer.bxv ("", true, 373) || cityName == Localizer.bxv ("", true, 299))
        {
            suffix = Localizer.bxv ("", true, 152);
        }
        kg (Localizer.bxv ("", true, 164), string.Concat (Localizer.bxv ("", true, 64), city.rc (), suffix));
        cityName = city.rc ();
        if (cityName == Localizer.bxv ("", true, 145))
        {
            kh (new string[]{Localizer.bxv ("", true, 193), Localizer.bxv ("", true, 454), Localizer.bxv ("", true, 371),
                Localizer.bxv ("", true, 274), Localizer.bxv ("", true, 276), Localizer.bxv ("", true, 269), Localizer.bxv ("", true, 307), Localizer.bxv ("", true, 246),
                Localizer.bxv ("", true, 222), Localizer.bxv ("", true, 429), Localizer.bxv ("", true, 200), Localizer.bxv ("", true, 438), Localizer.bxv ("", true, 61),
                Localizer.bxv ("", true, 503), Localizer.bxv ("", true, 182), Localizer.bxv ("", true, 314), Localizer.bxv ("", true, 36), Localizer.bxv ("", true, 336),
                Localizer.bxv ("", true, 10)});
            kh (new string[]{Localizer.bxv ("", true, 409), Localizer.bxv ("", true, 70), Localizer.bxv ("", true, 166),
                Localizer.bxv ("", true, 445), Localizer.bxv ("", true, 295), Localizer.bxv ("", true, 382), Localizer.bxv ("", true, 39), Localizer.bxv ("", true, 34),
                Localizer.bxv ("", true, 171), Localizer.bxv ("", true, 58), Localizer.bxv ("", true, 192), Localizer.bxv ("", true, 474), Localizer.bxv ("", true, 276),
                Localizer.bxv ("", true, 335), Localizer.bxv ("", true, 364), Localizer.bxv ("", true, 307), Localizer.bxv ("", true, 177), Localizer.bxv ("", true, 197),
                Localizer.bxv ("", true, 92), Localizer.bxv ("", true, 481), Localizer.bxv ("", true, 261), Localizer.bxv ("", true, 378)});
            kh (new string[]{Localizer.bxv ("", true, 271), Localizer.bxv ("", true, 327), Localizer.bxv ("", true, 299),
                Localizer.bxv ("", true, 223), Localizer.bxv ("", true, 339), Localizer.bxv ("", true, 373), Localizer.bxv ("", true, 113), Localizer.bxv ("", true, 34),
                Localizer.bxv ("", true, 404), Localizer.bxv ("", true, 320), Localizer.bxv ("", true, 459), Localizer.bxv ("", true, 244), Localizer.bxv ("", true, 99),
                Localizer.bxv ("", true, 47), Localizer.bxv ("", true, 32), Localizer.bxv ("", true, 238), Localizer.bxv ("", true, 346), Localizer.bxv ("", true, 472),
                Localizer.bxv ("", true, 74), Localizer.bxv ("", true, 244)});
            return;
        }
        kh (new string[]{Localizer.bxv ("", true, 306), Localizer.bxv ("", true, 270), Localizer.bxv ("", true, 181),
            Localizer.bxv ("", true, 328), Localizer.bxv ("", true, 132), Localizer.bxv ("", true, 225), Localizer.bxv ("", true, 485), Localizer.bxv ("", true, 251),
            Localizer.bxv ("", true, 271), Localizer.bxv ("", true, 88), Localizer.bxv ("", true, 299), Localizer.bxv ("", true, 467), Localizer.bxv ("", true, 381),
            Localizer.bxv ("", true, 500), Localizer.bxv ("", true, 241), Localizer.bxv ("", true, 465), Localizer.bxv ("", true, 448)});
        kh (new string[]{Localizer.bxv ("", true, 136), Localizer.bxv ("", true, 418), Localizer.bxv ("", true, 311),
            Localizer.bxv ("", true, 318), Localizer.bxv ("", true, 336), Localizer.bxv ("", true, 419), Localizer.bxv ("", true, 499), Localizer.bxv ("", true, 122),
            Localizer.bxv ("", true, 243), Localizer.bxv ("", true, 93), Localizer.bxv ("", true, 501), Localizer.bxv ("", true, 188), Localizer.bxv ("", true, 136),
            Localizer.bxv ("", true, 100), Localizer.bxv ("", true, 325), Localizer.bxv ("", true, 93), Localizer.bxv ("", true, 147), Localizer.bxv ("", true, 2),
            Localizer.bxv ("", true, 421), Localizer.bxv ("", true, 498)});
        kh (new string[]{Localizer.bxv ("", true, 370), Localizer.bxv ("", true, 154), Localizer.bxv ("", true, 79),
            Localizer.bxv ("", true, 499), Localizer.bxv ("", true, 181), Localizer.bxv ("", true, 223), Localizer.bxv ("", true, 284), Localizer.bxv ("", true, 179),
            Localizer.bxv ("", true, 145), Localizer.bxv ("", true, 151), Localizer.bxv ("", true, 271), Localizer.bxv ("", true, 175), Localizer.bxv ("", true, 174),
            Localizer.bxv ("", true, 6), Localizer.bxv ("", true, 158), Localizer.bxv ("", true, 354), Localizer.bxv ("", true, 422), Localizer.bxv ("", true, 308)});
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
                    Owner.oo.baz ().ik (5);
                    Owner.oo.baz ().im (2);
                    Owner.ko (Localizer.bxv ("", true, 214), Localizer.bxv ("", true, 441), null);
                    return;
                case 1:
                    Owner.oo.baz ().ij (70);
                    Owner.oo.baz ().im (-4);
                    Owner.ko (Localizer.bxv ("", true, 235), Localizer.bxv ("", true, 9), null);
                    return;
            }
        }
        internal void BuyItem (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            switch (choice)
            {
                case 0:
                    if (Owner.oo.baz ().hi () >= gold)
                    {
                        Owner.oo.baz ().ij (-gold);
                        Owner.ko (Localizer.bxv ("", true, 79), Localizer.bxv ("", true, 93), null);
                        return;
                    }
                    Owner.oo.bfm.st (Localizer.bxv ("", true, 29), true);
                    Owner.kv (this.Quantity, new string[]{Localizer.bxv ("", true, 402)});
                    return;
                case 1:
                    Owner.kv (this.Quantity, new string[]{Localizer.bxv ("", true, 1)});
                    return;
            }
        }

        internal void ApplyBonusPack (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            switch (choice)
            {
                case 0:
                    Owner.ko (Localizer.bxv ("", true, 372), Localizer.bxv ("", true, 453), null);
                    Owner.oo.baz ().im (2);
                    Owner.oo.baz ().ik (5);
                    return;
                case 1:
                    Owner.oo.baz ().im (-4);
                    Owner.op.gj (Localizer.bxv ("", true, 478), 3);
                    Owner.ko (Localizer.bxv ("", true, 110), Localizer.bxv ("", true, 94), null);
                    return;
            }
        }

        internal void ShowMenu ()
        {
            Owner.kv (3, new string[]{Localizer.bxv ("", true, 107), Localizer.bxv ("", true, 406), Localizer.bxv ("", true, 327)});
        }

        internal void BuyUpgrade (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            switch (choice)
            {
                case 0:
                    if (Owner.oo.baz ().hi () >= gold)
                    {
                        Owner.oo.baz ().ij (-gold);
                        Owner.ko (Localizer.bxv ("", true, 379), Localizer.bxv ("", true, 276), null);
                        return;
                    }
                    Owner.oo.bfm.st (Localizer.bxv ("", true, 127), true);
                    Owner.kv (this.Quantity, new string[]{Localizer.bxv ("", true, 233)});
                    return;
                case 1:
                    Owner.kv (this.Quantity, new string[]{Localizer.bxv ("", true, 47)});
                    return;
            }
        }
        
        internal void ProvideSupplies (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            switch (choice)
            {
                case 0:
                    Owner.oo.baz ().ik (3);
                    Owner.ko (Localizer.bxv ("", true, 154), Localizer.bxv ("", true, 121), null);
                    return;
                case 1:
                    Owner.ko (Localizer.bxv ("", true, 73), Localizer.bxv ("", true, 93), null);
                    Owner.op.gj (Localizer.bxv ("", true, 193), 1);
                    Owner.oo.baz ().im (-3);
                    return;
            }
        }

        internal void OpenPanel (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            switch (choice)
            {
                case 0:
                    Owner.ko (Localizer.bxv ("", true, 255), Localizer.bxv ("", true, 365), null);
                    return;
                case 1:
                    Game.o ().p (Game.LayoutState.be, null);
                    return;
            }
        }

        internal void StartNegotiation (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            switch (choice)
            {
                case 0:
                    Owner.ko (Localizer.bxv ("", true, 417), Localizer.bxv ("", true, 430), null);
                    return;
                case 1:
                    Owner.ko (Localizer.bxv ("", true, 111), Localizer.bxv ("", true, 495), null);
                    Owner.oo.baz ().im (4);
                    CityMenu menu = Owner;
                    string title = Localizer.bxv ("", true, 271);
                    string text = Localizer.bxv ("", true, 417);
                    Callback callback = CachedCallback;
                    if (callback == null)
                    {
                        callback = new Callback (ShowMenu);
                        CachedCallback = callback;
                    }
                    menu.ko(title, text, callback);
                    return;
            }
        }

        internal void ApplyRiskOutcome (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            switch (choice)
            {
                case 0:
                    Owner.op.gj (Localizer.bxv ("", true, 344), 2);
                    Owner.ko (Localizer.bxv ("", true, 68), Localizer.bxv ("", true, 168), null);
                    Owner.oo.baz ().im (2);
                    return;
                case 1:
                    Owner.oo.baz ().im (-3);
                    Owner.oo.baz ().ij (60);
                    Owner.ko (Localizer.bxv ("", true, 228), Localizer.bxv ("", true, 172), null);
                    return;
            }
        }

        internal void RollChance (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            if (choice == 0)
            {
                Owner.ko (Localizer.bxv ("", true, 278), Localizer.bxv ("", true, 34), null);
                return;
            }
            if (UnityEngine.Random.Range (0f, 1f) > 0.5f)
            {
                Owner.ko (Localizer.bxv ("", true, 50), Localizer.bxv ("", true, 426), null);
                Owner.oo.baz ().ij (-100);
                return;
            }
            Owner.ko (Localizer.bxv ("", true, 472), Localizer.bxv ("", true, 382), null);
            Owner.oo.baz ().im (3);
            Owner.oo.baz ().ij (150);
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
                        Owner.ko (Localizer.bxv ("", true, 478), Localizer.bxv ("", true, 116), null);
                        Owner.kp (new string[]{Localizer.bxv ("", true, 308), Localizer.bxv ("", true, 128)}).bjj += DeclineCallback ?? (DeclineCallback = new ActionHandler(ApplyRiskOutcome));
                        return;
                    }
                    Owner.ko (Localizer.bxv ("", true, 289), Localizer.bxv ("", true, 209), null);
                    Owner.kp (new string[]{Localizer.bxv ("", true, 22), Localizer.bxv ("", true, 369)}).bjj += AcceptCallback ?? (AcceptCallback = new ActionHandler(ApplyBonusPack));
                    return;
                case 1:
                    Owner.oo.bhm.te (50, Localizer.bxv ("", true, 44), Localizer.bxv ("", true, 123), null);
                    return;
                case 2:
                    Owner.oo.bhm.te (20, Localizer.bxv ("", true, 17), Localizer.bxv ("", true, 456), null);
                    return;
                case 3:
                    Owner.oo.bhm.te (20, Localizer.bxv ("", true, 490), Localizer.bxv ("", true, 419), null);
                    return;
                case 4:
                    Owner.oo.bhm.te (20, Localizer.bxv ("", true, 474), Localizer.bxv ("", true, 95), null);
                    return;
            }
        }

        internal void CollectResource (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            if (choice == 0)
            {
                Owner.ko (Localizer.bxv ("", true, 27), Localizer.bxv ("", true, 117), null);
                return;
            }
            Card card = Owner.op.gx (Localizer.bxv ("", true, 331), 1);
            if (card == null)
            {
                Owner.ko (Localizer.bxv ("", true, 74), Localizer.bxv ("", true, 152), null);
                return;
            }
            int count = card.gg;
            Owner.op.gy (Localizer.bxv ("", true, 484), count);
            Owner.oo.baz ().ij (45 * count);
            Owner.oo.baz ().im (2 * count);
            Owner.ko (Localizer.bxv ("", true, 285), string.Format (Localizer.bxv ("", true, 111), (object)(45 * count), (object)(2 * count)), null);
        }

        internal void ApplyTradeBonus (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            if (choice == 0)
            {
                Owner.ko (Localizer.bxv ("", true, 313), Localizer.bxv ("", true, 454), null);
                Owner.oo.baz ().im (3);
                Owner.oo.baz ().ij (20);
                return;
            }
            Owner.ko (Localizer.bxv ("", true, 29), Localizer.bxv ("", true, 15), null);
            Owner.oo.baz ().im (-5);
            Owner.oo.baz ().ij (80);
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
                    Context.Owner.ko (Localizer.bxv ("", true, 119), Localizer.bxv ("", true, 284), null);
                    return;
                case 1:
                    if (Context.Owner.oo.baz ().hi () >= Cost)
                    {
                        Context.Owner.oo.baz ().ij (-Cost);
                        Context.Owner.oo.bhm.te (20, Localizer.bxv ("", true, 321), Localizer.bxv ("", true, 466), null);
                        return;
                    }
                    Context.Owner.oo.bfm.su (null, Localizer.bxv ("", true, 386), true);
                    return;
                case 2:
                    if (Context.Owner.oo.baz ().hi () >= Cost)
                    {
                        Context.Owner.oo.baz ().ij (-Cost);
                        Context.Owner.oo.bhm.te (20, Localizer.bxv ("", true, 401), Localizer.bxv ("", true, 8), null);
                        return;
                    }
                    Context.Owner.oo.bfm.su (null, Localizer.bxv ("", true, 457), true);
                    return;
                case 3:
                    if (Context.Owner.oo.baz ().hi () >= Cost)
                    {
                        Context.Owner.oo.baz ().ij (-Cost);
                        Context.Owner.oo.bhm.te (20, Localizer.bxv ("", true, 161), Localizer.bxv ("", true, 12), null);
                        return;
                    }
                    Context.Owner.oo.bfm.su (null, Localizer.bxv ("", true, 194), true);
                    return;
                case 4:
                    if (Context.Owner.oo.baz ().hi () >= Cost)
                    {
                        Context.Owner.oo.baz ().ij (-Cost);
                        Context.Owner.oo.bhm.te (20, Localizer.bxv ("", true, 409), Localizer.bxv ("", true, 324), null);
                        return;
                    }
                    Context.Owner.oo.bfm.su (null, Localizer.bxv ("", true, 239), true);
                    return;
            }
        }

        internal void BeginTouchTracking (int choice, System.Collections.Generic.List<UnityEngine.UI.Button> buttons)
        {
            switch (choice)
            {
                case 0:
                    Context.Owner.ko (Localizer.bxv ("", true, 368), Localizer.bxv ("", true, 396), null);
                    return;
                case 1:
                    Context.Owner.oo.bfm.st (Localizer.bxv ("", true, 11), true);
                    Context.Owner.ot = LayoutUtil.nf();
                    AppHost.s ().w(Localizer.bxv ("", true, 186), TouchHandler ?? (TouchHandler = new HedgehogTeam.EasyTouch.nz (HandleTouchTick)));
                    return;
            }
        }

        internal void HandleTouchTick ( int phase)
        {
            switch (phase)
            {
                case 0:
                    Context.Owner.oo.bfm.st(Localizer.bxv ("", true, 332), true);
                    return;
                case 1:
                    if (LayoutUtil.nf() - Context.Owner.ot > 3000d)
                    {
                        Context.Owner.oo.bfm.st(string.Concat((object)Localizer.bxv ("", true, 442), (object)this.RandomAmount), true);
                        GameSession.bk ().dd(this.RandomAmount);
                    }
                    Context.Owner.ot = LayoutUtil.nf();
                    Context.Owner.on.rt ();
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
            Game.o ().p (Game.LayoutState.Pack_Sell, null);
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
            Game.o ().p (Game.LayoutState.bh, null);
        }
    }
}
