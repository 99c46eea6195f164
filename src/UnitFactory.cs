using System;
using UnityEngine;

public class UnitFactory {
    private static UnitFactory instance;
    public static UnitFactory GetInstance() {
        if (instance == null) {
            instance = new UnitFactory();
        }
        return instance;
    }
    private UnitFactory() {}
    public BattleUnit2 Create(string unitName, bool elite = false) {
        return this.Build(unitName, elite);
    }
    private BattleUnit2 Build(string unitName, bool elite = false) {
        BattleUnit2 unit = null;
        unit = new BattleUnit2();
        if (unitName.StartsWith(Localizer.Translate("", true, 44))) {
            unitName = unitName.Split(new char[] {
                '_',
            })[1];
            unit.name = Localizer.Translate("", true, 336);
        } else if (unitName.StartsWith(Localizer.Translate("", true, 133))) {
            unit.name = unitName.Split(new char[] {
                '_',
            })[1];
        } else if (unitName.StartsWith(Localizer.Translate("", true, 51))) {
            unit.name = unitName.Substring(3);
        } else {
            unit.name = unitName;
        }
        BattleUnit2 overridden = UnitOverrides.Find(unit);
        if (overridden != null) {
            return overridden;
        }
        BattleUnit2 stored = GameSession.Single().FindUnit(unitName);
        if (stored != null) {
            return stored;
        }
        switch (StringHasher.Hash(unitName)) {
        case 30496616u:
            if (unitName == Localizer.Translate("", true, 51)) {
                unit.imgName = Localizer.Translate("", true, 401);
                unit.hp = 60;
                unit.maxHp = 60;
                unit.atk = 12;
                unit.def = 7;
                unit.spd = 40;
            }
            break;
        case 843744961u:
            if (unitName == Localizer.Translate("", true, 454)) {
                unit.imgName = Localizer.Translate("", true, 314);
                unit.hp = 40;
                unit.maxHp = 40;
                unit.atk = 8;
                unit.def = 6;
                unit.spd = 35;
                unit.sex = 1;
                unit.LearnSkill(BattleAction.lv, 1);
            }
            break;
        case 1231771161u:
            if (unitName == Localizer.Translate("", true, 70)) {
                unit.imgName = Localizer.Translate("", true, 291);
                unit.hp = 550;
                unit.maxHp = 550;
                unit.atk = 58;
                unit.def = 60;
                unit.spd = 50;
                unit.menPai = Localizer.Translate("", true, 469);
                unit.LearnSkill(BattleAction.jp, 3);
                unit.LearnSkill(BattleAction.lq, 3);
            }
            break;
        case 2313006921u:
            if (unitName == Localizer.Translate("", true, 375)) {
                unit.imgName = Localizer.Translate("", true, 307);
                unit.hp = 230;
                unit.maxHp = 230;
                unit.atk = 16;
                unit.def = 12;
                unit.spd = 45;
                unit.sex = 1;
                unit.pm = Localizer.Translate("", true, 0);
                unit.pn = Localizer.Translate("", true, 363);
                unit.menPai = Localizer.Translate("", true, 89);
                unit.LearnSkill(BattleAction.kq, 3);
            }
            break;
        case 3400401384u:
            if (unitName == Localizer.Translate("", true, 219)) {
                unit.imgName = Localizer.Translate("", true, 410);
                unit.hp = 270;
                unit.maxHp = 270;
                unit.atk = 20;
                unit.def = 30;
                unit.spd = 45;
                unit.pm = Localizer.Translate("", true, 40);
                unit.pn = Localizer.Translate("", true, 208);
                unit.menPai = Localizer.Translate("", true, 61);
                unit.LearnSkill(BattleAction.my, 3);
            }
            break;
        case 2500615552u:
            if (unitName == Localizer.Translate("", true, 160)) {
                unit.imgName = Localizer.Translate("", true, 187);
                unit.hp = 320;
                unit.maxHp = 320;
                unit.atk = 20;
                unit.def = 15;
                unit.spd = 52;
                unit.sex = 1;
                unit.pm = Localizer.Translate("", true, 462);
                unit.pn = Localizer.Translate("", true, 91);
                unit.menPai = Localizer.Translate("", true, 229);
                unit.LearnSkill(BattleAction.jl, 5);
            }
            break;
        case 379670463u:
            if (unitName == Localizer.Translate("", true, 475)) {
                unit.imgName = Localizer.Translate("", true, 410);
                unit.hp = 500;
                unit.maxHp = 500;
                unit.atk = 32;
                unit.def = 50;
                unit.spd = 45;
                unit.pm = Localizer.Translate("", true, 504);
                unit.pn = Localizer.Translate("", true, 119);
                unit.menPai = Localizer.Translate("", true, 187);
                unit.LearnSkill(BattleAction.ms, 5);
            }
            break;
        case 3287522030u:
            if (unitName == Localizer.Translate("", true, 404)) {
                unit.imgName = Localizer.Translate("", true, 295);
                unit.hp = 600;
                unit.maxHp = 600;
                unit.atk = 36;
                unit.def = 40;
                unit.spd = 55;
                unit.pm = Localizer.Translate("", true, 472);
                unit.pn = Localizer.Translate("", true, 507);
                unit.menPai = Localizer.Translate("", true, 286);
                unit.LearnSkill(BattleAction.lp, 5);
            }
            break;
        case 857762815u:
            if (unitName == Localizer.Translate("", true, 366)) {
                unit.imgName = Localizer.Translate("", true, 391);
                unit.hp = 540;
                unit.maxHp = 540;
                unit.atk = 56;
                unit.def = 30;
                unit.spd = 53;
                unit.pm = Localizer.Translate("", true, 388);
                unit.pn = Localizer.Translate("", true, 53);
                unit.menPai = Localizer.Translate("", true, 207);
                unit.LearnSkill(BattleAction.ji, 4);
                unit.LearnSkill(BattleAction.lq, 5);
            }
            break;
        case 2243808350u:
            if (unitName == Localizer.Translate("", true, 144)) {
                unit.imgName = Localizer.Translate("", true, 324);
                unit.hp = 480;
                unit.maxHp = 480;
                unit.atk = 50;
                unit.def = 30;
                unit.spd = 58;
                unit.sex = 1;
                unit.pm = Localizer.Translate("", true, 56);
                unit.pn = Localizer.Translate("", true, 238);
                unit.menPai = Localizer.Translate("", true, 49);
                unit.LearnSkill(BattleAction.jm, 4);
                unit.LearnSkill(BattleAction.lq, 4);
            }
            break;
        case 3461449681u:
            if (unitName == Localizer.Translate("", true, 8)) {
                unit.imgName = Localizer.Translate("", true, 180);
                unit.hp = 680;
                unit.maxHp = 680;
                unit.atk = 65;
                unit.def = 45;
                unit.spd = 60;
                unit.po = 5;
                unit.pm = Localizer.Translate("", true, 280);
                unit.pn = Localizer.Translate("", true, 76);
                unit.menPai = Localizer.Translate("", true, 283);
                unit.LearnSkill(BattleAction.jj, 4);
                unit.LearnSkill(BattleAction.lp, 4);
            }
            break;
        case 427371923u:
            if (unitName == Localizer.Translate("", true, 362)) {
                unit.imgName = Localizer.Translate("", true, 220);
                unit.hp = 330;
                unit.maxHp = 330;
                unit.atk = 30;
                unit.def = 28;
                unit.spd = 50;
                unit.pm = Localizer.Translate("", true, 482);
                unit.pn = Localizer.Translate("", true, 135);
                unit.menPai = Localizer.Translate("", true, 315);
                unit.LearnSkill(BattleAction.jk, 3);
                unit.LearnSkill(BattleAction.lq, 4);
            }
            break;
        case 1448238587u:
            if (unitName == Localizer.Translate("", true, 97)) {
                unit.imgName = Localizer.Translate("", true, 315);
                unit.hp = 650;
                unit.maxHp = 650;
                unit.atk = 64;
                unit.def = 70;
                unit.spd = 52;
                unit.menPai = Localizer.Translate("", true, 427);
                unit.LearnSkill(BattleAction.kl, 4);
                unit.LearnSkill(BattleAction.mb, 5);
            }
            break;
        case 2729319074u:
            if (unitName == Localizer.Translate("", true, 408)) {
                unit.imgName = Localizer.Translate("", true, 486);
                unit.hp = 450;
                unit.maxHp = 450;
                unit.atk = 35;
                unit.def = 50;
                unit.spd = 42;
                unit.pm = Localizer.Translate("", true, 283);
                unit.pn = Localizer.Translate("", true, 251);
                unit.menPai = Localizer.Translate("", true, 350);
                unit.LearnSkill(BattleAction.ki, 3);
                unit.LearnSkill(BattleAction.mb, 4);
            }
            break;
        case 165086095u:
            if (unitName == Localizer.Translate("", true, 338)) {
                unit.imgName = Localizer.Translate("", true, 358);
                unit.hp = 380;
                unit.maxHp = 380;
                unit.atk = 36;
                unit.def = 55;
                unit.spd = 38;
                unit.pm = Localizer.Translate("", true, 341);
                unit.pn = Localizer.Translate("", true, 385);
                unit.menPai = Localizer.Translate("", true, 449);
                unit.LearnSkill(BattleAction.kh, 4);
                unit.LearnSkill(BattleAction.mb, 4);
            }
            break;
        case 3458321237u:
            if (unitName == Localizer.Translate("", true, 410)) {
                unit.imgName = Localizer.Translate("", true, 4);
                unit.hp = 280;
                unit.maxHp = 280;
                unit.atk = 32;
                unit.def = 50;
                unit.spd = 38;
                unit.pm = Localizer.Translate("", true, 500);
                unit.pn = Localizer.Translate("", true, 160);
                unit.menPai = Localizer.Translate("", true, 423);
                unit.LearnSkill(BattleAction.kk, 4);
                unit.LearnSkill(BattleAction.mb, 3);
            }
            break;
        case 4166835237u:
            if (unitName == Localizer.Translate("", true, 420)) {
                unit.imgName = Localizer.Translate("", true, 28);
                unit.hp = 240;
                unit.maxHp = 240;
                unit.atk = 24;
                unit.def = 45;
                unit.spd = 40;
                unit.pm = Localizer.Translate("", true, 449);
                unit.pn = Localizer.Translate("", true, 454);
                unit.menPai = Localizer.Translate("", true, 257);
                unit.LearnSkill(BattleAction.kj, 6);
                unit.LearnSkill(BattleAction.mb, 3);
            }
            break;
        case 1474790654u:
            if (unitName == Localizer.Translate("", true, 48)) {
                unit.imgName = Localizer.Translate("", true, 52);
                unit.hp = 250;
                unit.maxHp = 250;
                unit.atk = 28;
                unit.def = 30;
                unit.spd = 42;
                unit.pm = Localizer.Translate("", true, 201);
                unit.pn = Localizer.Translate("", true, 147);
                unit.menPai = Localizer.Translate("", true, 171);
                unit.LearnSkill(BattleAction.ld, 3);
            }
            break;
        case 2178506666u:
            if (unitName == Localizer.Translate("", true, 169)) {
                unit.imgName = Localizer.Translate("", true, 317);
                unit.hp = 300;
                unit.maxHp = 300;
                unit.atk = 5;
                unit.def = 3;
                unit.spd = 38;
                unit.LearnSkill(BattleAction.lr, 2);
            }
            break;
        case 3544021718u:
            if (unitName == Localizer.Translate("", true, 379)) {
                unit.imgName = Localizer.Translate("", true, 414);
                unit.hp = 250;
                unit.maxHp = 250;
                unit.atk = 32;
                unit.def = 25;
                unit.spd = 50;
                unit.sex = 1;
                unit.pa = 1;
                unit.menPai = Localizer.Translate("", true, 330);
                unit.LearnSkill(BattleAction.ka, 1);
                unit.LearnSkill(BattleAction.ly, 2);
            }
            break;
        case 3973661927u:
            if (unitName == Localizer.Translate("", true, 147)) {
                unit.imgName = Localizer.Translate("", true, 269);
                unit.hp = 320;
                unit.maxHp = 320;
                unit.atk = 30;
                unit.def = 15;
                unit.spd = 46;
                unit.LearnSkill(BattleAction.mx, 2);
            }
            break;
        case 400626948u:
            if (unitName == Localizer.Translate("", true, 76)) {
                unit.imgName = Localizer.Translate("", true, 144);
                unit.hp = 620;
                unit.maxHp = 620;
                unit.atk = 40;
                unit.def = 30;
                unit.spd = 60;
                unit.menPai = Localizer.Translate("", true, 160);
                unit.pm = Localizer.Translate("", true, 14);
                unit.pn = Localizer.Translate("", true, 485);
                unit.LearnSkill(BattleAction.lm, 5);
                unit.LearnSkill(BattleAction.mr, 4);
            }
            break;
        case 1413974304u:
            if (unitName == Localizer.Translate("", true, 106)) {
                unit.imgName = Localizer.Translate("", true, 384);
                unit.hp = 530;
                unit.maxHp = 530;
                unit.atk = 50;
                unit.def = 25;
                unit.spd = 64;
                unit.sex = 1;
                unit.menPai = Localizer.Translate("", true, 247);
                unit.pm = Localizer.Translate("", true, 347);
                unit.pn = Localizer.Translate("", true, 192);
                unit.LearnSkill(BattleAction.lk, 4);
                unit.LearnSkill(BattleAction.mr, 4);
            }
            break;
        case 4056882015u:
            if (unitName == Localizer.Translate("", true, 223)) {
                unit.imgName = Localizer.Translate("", true, 392);
                unit.hp = 500;
                unit.maxHp = 500;
                unit.atk = 30;
                unit.def = 20;
                unit.spd = 64;
                unit.sex = 1;
                unit.menPai = Localizer.Translate("", true, 120);
                unit.pm = Localizer.Translate("", true, 127);
                unit.pn = Localizer.Translate("", true, 447);
                unit.LearnSkill(BattleAction.ll, 5);
                unit.LearnSkill(BattleAction.mr, 4);
            }
            break;
        case 3399277520u:
            if (unitName == Localizer.Translate("", true, 344)) {
                unit.imgName = Localizer.Translate("", true, 473);
                unit.hp = 580;
                unit.maxHp = 580;
                unit.atk = 60;
                unit.def = 25;
                unit.spd = 80;
                unit.pm = Localizer.Translate("", true, 206);
                unit.pn = Localizer.Translate("", true, 34);
                unit.menPai = Localizer.Translate("", true, 207);
                unit.LearnSkill(BattleAction.lj, 5);
                unit.LearnSkill(BattleAction.mr, 4);
            }
            break;
        case 1391043575u:
            if (unitName == Localizer.Translate("", true, 40)) {
                unit.imgName = Localizer.Translate("", true, 271);
                unit.hp = 520;
                unit.maxHp = 520;
                unit.atk = 60;
                unit.def = 20;
                unit.spd = 65;
                unit.sex = 1;
                unit.menPai = Localizer.Translate("", true, 259);
                unit.LearnSkill(BattleAction.kb, 2);
                unit.LearnSkill(BattleAction.mp, 3);
            }
            break;
        case 1270260101u:
            if (unitName == Localizer.Translate("", true, 375)) {
                unit.imgName = Localizer.Translate("", true, 63);
                unit.hp = 620;
                unit.maxHp = 620;
                unit.atk = 67;
                unit.def = 25;
                unit.spd = 70;
                unit.sex = 1;
                unit.pm = Localizer.Translate("", true, 181);
                unit.pn = Localizer.Translate("", true, 453);
                unit.menPai = Localizer.Translate("", true, 222);
                unit.LearnSkill(BattleAction.ke, 5);
                unit.LearnSkill(BattleAction.lt, 5);
            }
            break;
        case 763168029u:
            if (unitName == Localizer.Translate("", true, 338)) {
                unit.imgName = Localizer.Translate("", true, 458);
                unit.hp = 820;
                unit.maxHp = 820;
                unit.atk = 95;
                unit.def = 57;
                unit.spd = 85;
                unit.pm = Localizer.Translate("", true, 73);
                unit.pn = Localizer.Translate("", true, 228);
                unit.LearnSkill(BattleAction.kd, 5);
                unit.LearnSkill(BattleAction.lt, 5);
                unit.menPai = Localizer.Translate("", true, 158);
            }
            break;
        case 3935617359u:
            if (unitName == Localizer.Translate("", true, 88)) {
                unit.imgName = Localizer.Translate("", true, 14);
                unit.hp = 780;
                unit.maxHp = 780;
                unit.atk = 82;
                unit.def = 40;
                unit.spd = 78;
                unit.pm = Localizer.Translate("", true, 330);
                unit.pn = Localizer.Translate("", true, 359);
                unit.menPai = Localizer.Translate("", true, 169);
                unit.LearnSkill(BattleAction.kf, 3);
                unit.LearnSkill(BattleAction.lt, 5);
            }
            break;
        case 4169143565u:
            if (unitName == Localizer.Translate("", true, 363)) {
                unit.imgName = Localizer.Translate("", true, 72);
                unit.hp = 700;
                unit.maxHp = 700;
                unit.atk = 78;
                unit.def = 30;
                unit.spd = 78;
                unit.pm = Localizer.Translate("", true, 411);
                unit.pn = Localizer.Translate("", true, 242);
                unit.menPai = Localizer.Translate("", true, 393);
                unit.LearnSkill(BattleAction.kc, 4);
                unit.LearnSkill(BattleAction.lt, 5);
            }
            break;
        case 3678916160u:
            if (unitName == Localizer.Translate("", true, 407)) {
                unit.imgName = Localizer.Translate("", true, 123);
                unit.hp = 560;
                unit.maxHp = 560;
                unit.atk = 50;
                unit.def = 45;
                unit.spd = 60;
                unit.sex = 1;
                unit.menPai = Localizer.Translate("", true, 198);
                unit.pm = Localizer.Translate("", true, 22);
                unit.pn = Localizer.Translate("", true, 458);
                unit.LearnSkill(BattleAction.kp, 5);
                unit.LearnSkill(BattleAction.nq, 4);
            }
            break;
        case 1023680537u:
            if (unitName == Localizer.Translate("", true, 107)) {
                unit.imgName = Localizer.Translate("", true, 150);
                unit.hp = 500;
                unit.maxHp = 500;
                unit.atk = 55;
                unit.def = 47;
                unit.spd = 63;
                unit.sex = 1;
                unit.pm = Localizer.Translate("", true, 157);
                unit.pn = Localizer.Translate("", true, 365);
                unit.menPai = Localizer.Translate("", true, 55);
                unit.LearnSkill(BattleAction.km, 5);
                unit.LearnSkill(BattleAction.nq, 4);
            }
            break;
        case 2922038620u:
            if (unitName == Localizer.Translate("", true, 333)) {
                unit.imgName = Localizer.Translate("", true, 97);
                unit.hp = 700;
                unit.maxHp = 700;
                unit.atk = 65;
                unit.def = 55;
                unit.spd = 70;
                unit.pm = Localizer.Translate("", true, 292);
                unit.pn = Localizer.Translate("", true, 20);
                unit.menPai = Localizer.Translate("", true, 70);
                unit.LearnSkill(BattleAction.jn, 4);
                unit.LearnSkill(BattleAction.nq, 5);
            }
            break;
        case 631738356u:
            if (unitName == Localizer.Translate("", true, 472)) {
                unit.imgName = Localizer.Translate("", true, 3);
                unit.hp = 620;
                unit.maxHp = 620;
                unit.atk = 60;
                unit.def = 45;
                unit.spd = 75;
                unit.pm = Localizer.Translate("", true, 505);
                unit.pn = Localizer.Translate("", true, 181);
                unit.menPai = Localizer.Translate("", true, 503);
                unit.LearnSkill(BattleAction.kw, 4);
                unit.LearnSkill(BattleAction.nq, 5);
            }
            break;
        case 341370080u:
            if (unitName == Localizer.Translate("", true, 93)) {
                unit.imgName = Localizer.Translate("", true, 169);
                unit.hp = 800;
                unit.maxHp = 800;
                unit.atk = 82;
                unit.def = 65;
                unit.spd = 100;
                unit.pm = Localizer.Translate("", true, 344);
                unit.pn = Localizer.Translate("", true, 459);
                unit.menPai = Localizer.Translate("", true, 250);
                unit.LearnSkill(BattleAction.kt, 5);
                unit.LearnSkill(BattleAction.ln, 5);
            }
            break;
        case 2060914714u:
            if (unitName == Localizer.Translate("", true, 459)) {
                unit.imgName = Localizer.Translate("", true, 403);
                unit.hp = 1100;
                unit.maxHp = 1100;
                unit.atk = 100;
                unit.def = 100;
                unit.spd = 98;
                unit.pn = Localizer.Translate("", true, 11);
                unit.menPai = Localizer.Translate("", true, 383);
                unit.LearnSkill(BattleAction.mn, 5);
                unit.LearnSkill(BattleAction.mo, 5);
            }
            break;
        case 3211553482u:
            if (unitName == Localizer.Translate("", true, 99)) {
                unit.imgName = Localizer.Translate("", true, 344);
                unit.hp = 720;
                unit.maxHp = 720;
                unit.atk = 70;
                unit.def = 55;
                unit.spd = 87;
                unit.pm = Localizer.Translate("", true, 277);
                unit.pn = Localizer.Translate("", true, 203);
                unit.menPai = Localizer.Translate("", true, 244);
                unit.sex = 1;
                unit.LearnSkill(BattleAction.ku, 4);
                unit.LearnSkill(BattleAction.ma, 5);
            }
            break;
        case 3733508416u:
            if (unitName == Localizer.Translate("", true, 422)) {
                unit.imgName = Localizer.Translate("", true, 180);
                unit.hp = 980;
                unit.maxHp = 980;
                unit.atk = 60;
                unit.def = 72;
                unit.spd = 70;
                unit.pm = Localizer.Translate("", true, 106);
                unit.pn = Localizer.Translate("", true, 411);
                unit.menPai = Localizer.Translate("", true, 318);
                unit.LearnSkill(BattleAction.mw, 5);
                unit.LearnSkill(BattleAction.lz, 5);
            }
            break;
        case 3745555321u:
            if (unitName == Localizer.Translate("", true, 220)) {
                unit.imgName = Localizer.Translate("", true, 26);
                unit.hp = 730;
                unit.maxHp = 730;
                unit.atk = 70;
                unit.def = 65;
                unit.spd = 60;
                unit.menPai = Localizer.Translate("", true, 16);
            }
            break;
        case 612697181u:
            if (unitName == Localizer.Translate("", true, 129)) {
                unit.imgName = Localizer.Translate("", true, 181);
                unit.hp = 880;
                unit.maxHp = 880;
                unit.atk = 90;
                unit.def = 80;
                unit.spd = 80;
                unit.menPai = Localizer.Translate("", true, 355);
            }
            break;
        case 2045284143u:
            if (unitName == Localizer.Translate("", true, 177)) {
                unit.imgName = Localizer.Translate("", true, 109);
                unit.hp = 550;
                unit.maxHp = 550;
                unit.atk = 56;
                unit.def = 50;
                unit.spd = 53;
                unit.pm = Localizer.Translate("", true, 479);
                unit.pn = Localizer.Translate("", true, 42);
                unit.menPai = Localizer.Translate("", true, 452);
                unit.LearnSkill(BattleAction.mv, 3);
                unit.LearnSkill(BattleAction.nr, 1);
            }
            break;
        case 2565875877u:
            if (unitName == Localizer.Translate("", true, 249)) {
                unit.imgName = Localizer.Translate("", true, 347);
                unit.hp = 450;
                unit.maxHp = 450;
                unit.atk = 38;
                unit.def = 40;
                unit.spd = 53;
                unit.pm = Localizer.Translate("", true, 251);
                unit.pn = Localizer.Translate("", true, 104);
                unit.menPai = Localizer.Translate("", true, 288);
                unit.LearnSkill(BattleAction.mu, 3);
                unit.LearnSkill(BattleAction.nr, 1);
            }
            break;
        case 2583048999u:
            if (unitName == Localizer.Translate("", true, 290)) {
                unit.imgName = Localizer.Translate("", true, 496);
                unit.hp = 500;
                unit.maxHp = 500;
                unit.atk = 47;
                unit.def = 60;
                unit.spd = 50;
                unit.pm = Localizer.Translate("", true, 473);
                unit.pn = Localizer.Translate("", true, 104);
                unit.menPai = Localizer.Translate("", true, 306);
                unit.LearnSkill(BattleAction.mt, 5);
                unit.LearnSkill(BattleAction.nr, 1);
            }
            break;
        case 2708517903u:
            if (unitName == Localizer.Translate("", true, 253)) {
                unit.imgName = Localizer.Translate("", true, 72);
                unit.hp = 750;
                unit.maxHp = 750;
                unit.atk = 76;
                unit.def = 65;
                unit.spd = 70;
                unit.pm = Localizer.Translate("", true, 275);
                unit.pn = Localizer.Translate("", true, 107);
                unit.LearnSkill(BattleAction.lh, 3);
                unit.LearnSkill(BattleAction.ls, 3);
                unit.menPai = Localizer.Translate("", true, 74);
            }
            break;
        case 1119512772u:
            if (unitName == Localizer.Translate("", true, 318)) {
                unit.imgName = Localizer.Translate("", true, 359);
                unit.hp = 880;
                unit.maxHp = 880;
                unit.atk = 85;
                unit.def = 100;
                unit.spd = 75;
                unit.po = 5;
                unit.pm = Localizer.Translate("", true, 165);
                unit.pn = Localizer.Translate("", true, 93);
                unit.LearnSkill(BattleAction.lf, 3);
                unit.LearnSkill(BattleAction.ly, 5);
                unit.menPai = Localizer.Translate("", true, 466);
            }
            break;
        case 2051553774u:
            if (unitName == Localizer.Translate("", true, 191)) {
                unit.imgName = Localizer.Translate("", true, 335);
                unit.hp = 420;
                unit.maxHp = 420;
                unit.atk = 40;
                unit.def = 30;
                unit.spd = 50;
                unit.pm = Localizer.Translate("", true, 209);
                unit.pn = Localizer.Translate("", true, 66);
                unit.LearnSkill(BattleAction.lb, 5);
                unit.LearnSkill(BattleAction.lx, 3);
                unit.menPai = Localizer.Translate("", true, 162);
            }
            break;
        case 3274548134u:
            if (unitName == Localizer.Translate("", true, 57)) {
                unit.imgName = Localizer.Translate("", true, 333);
                unit.hp = 600;
                unit.maxHp = 600;
                unit.atk = 58;
                unit.def = 48;
                unit.spd = 58;
                unit.pm = Localizer.Translate("", true, 271);
                unit.pn = Localizer.Translate("", true, 108);
                unit.LearnSkill(BattleAction.lg, 4);
                unit.LearnSkill(BattleAction.ly, 3);
                unit.menPai = Localizer.Translate("", true, 69);
            }
            break;
        case 2607071591u:
            if (unitName == Localizer.Translate("", true, 386)) {
                unit.imgName = Localizer.Translate("", true, 153);
                unit.hp = 550;
                unit.maxHp = 550;
                unit.atk = 62;
                unit.def = 50;
                unit.spd = 60;
                unit.pm = Localizer.Translate("", true, 355);
                unit.pn = Localizer.Translate("", true, 108);
                unit.LearnSkill(BattleAction.le, 3);
                unit.LearnSkill(BattleAction.lx, 4);
                unit.menPai = Localizer.Translate("", true, 438);
            }
            break;
        case 427310692u:
            if (unitName == Localizer.Translate("", true, 444)) {
                unit.imgName = Localizer.Translate("", true, 69);
                unit.hp = 620;
                unit.maxHp = 620;
                unit.atk = 58;
                unit.def = 40;
                unit.spd = 60;
                unit.sex = 1;
                unit.pm = Localizer.Translate("", true, 239);
                unit.pn = Localizer.Translate("", true, 73);
                unit.LearnSkill(BattleAction.kn, 5);
                unit.LearnSkill(BattleAction.mq, 5);
                unit.menPai = Localizer.Translate("", true, 465);
            }
            break;
        case 3130261089u:
            if (unitName == Localizer.Translate("", true, 74)) {
                unit.imgName = Localizer.Translate("", true, 317);
                unit.hp = 550;
                unit.maxHp = 550;
                unit.atk = 55;
                unit.def = 45;
                unit.spd = 65;
                unit.sex = 1;
                unit.pm = Localizer.Translate("", true, 258);
                unit.pn = Localizer.Translate("", true, 90);
                unit.LearnSkill(BattleAction.kr, 5);
                unit.LearnSkill(BattleAction.mq, 3);
                unit.menPai = Localizer.Translate("", true, 414);
            }
            break;
        case 4145830612u:
            if (unitName == Localizer.Translate("", true, 351)) {
                unit.imgName = Localizer.Translate("", true, 438);
                unit.hp = 450;
                unit.maxHp = 450;
                unit.atk = 60;
                unit.def = 40;
                unit.spd = 55;
                unit.sex = 1;
                unit.pm = Localizer.Translate("", true, 491);
                unit.pn = Localizer.Translate("", true, 43);
                unit.LearnSkill(BattleAction.ko, 8);
                unit.LearnSkill(BattleAction.lw, 5);
                unit.menPai = Localizer.Translate("", true, 46);
            }
            break;
        case 897535844u:
            if (unitName == Localizer.Translate("", true, 100)) {
                unit.imgName = Localizer.Translate("", true, 418);
                unit.hp = 670;
                unit.maxHp = 670;
                unit.atk = 60;
                unit.def = 40;
                unit.spd = 90;
                unit.sex = 1;
                unit.pm = Localizer.Translate("", true, 459);
                unit.pn = Localizer.Translate("", true, 153);
                unit.LearnSkill(BattleAction.kv, 5);
                unit.LearnSkill(BattleAction.mj, 5);
                unit.menPai = Localizer.Translate("", true, 216);
            }
            break;
        case 1122285704u:
            if (unitName == Localizer.Translate("", true, 34)) {
                unit.imgName = Localizer.Translate("", true, 270);
                unit.hp = 790;
                unit.maxHp = 790;
                unit.atk = 76;
                unit.def = 58;
                unit.spd = 70;
                unit.sex = 1;
                unit.po = 5;
                unit.pm = Localizer.Translate("", true, 500);
                unit.pn = Localizer.Translate("", true, 404);
                unit.LearnSkill(BattleAction.ks, 5);
                unit.LearnSkill(BattleAction.mq, 6);
                unit.menPai = Localizer.Translate("", true, 261);
            }
            break;
        case 3081661449u:
            if (unitName == Localizer.Translate("", true, 110)) {
                unit.imgName = Localizer.Translate("", true, 119);
                unit.hp = 450;
                unit.maxHp = 450;
                unit.atk = 40;
                unit.def = 30;
                unit.spd = 50;
                unit.sex = 1;
                unit.LearnSkill(BattleAction.la, 1);
                unit.LearnSkill(BattleAction.mc, 1);
                unit.menPai = Localizer.Translate("", true, 317);
            }
            break;
        case 275641543u:
            if (unitName == Localizer.Translate("", true, 334)) {
                unit.imgName = Localizer.Translate("", true, 401);
                unit.hp = 500;
                unit.maxHp = 500;
                unit.atk = 60;
                unit.def = 40;
                unit.spd = 50;
                unit.sex = 1;
                unit.pm = Localizer.Translate("", true, 185);
                unit.pn = Localizer.Translate("", true, 202);
                unit.LearnSkill(BattleAction.ky, 5);
                unit.LearnSkill(BattleAction.mc, 5);
                unit.menPai = Localizer.Translate("", true, 113);
            }
            break;
        case 3392171616u:
            if (unitName == Localizer.Translate("", true, 389)) {
                unit.imgName = Localizer.Translate("", true, 223);
                unit.hp = 580;
                unit.maxHp = 580;
                unit.atk = 50;
                unit.def = 60;
                unit.spd = 50;
                unit.pm = Localizer.Translate("", true, 477);
                unit.pn = Localizer.Translate("", true, 135);
                unit.LearnSkill(BattleAction.kx, 5);
                unit.LearnSkill(BattleAction.mc, 4);
                unit.menPai = Localizer.Translate("", true, 144);
            }
            break;
        case 4254583953u:
            if (unitName == Localizer.Translate("", true, 455)) {
                unit.imgName = Localizer.Translate("", true, 30);
                unit.hp = 640;
                unit.maxHp = 640;
                unit.atk = 68;
                unit.def = 40;
                unit.spd = 95;
                unit.pm = Localizer.Translate("", true, 359);
                unit.pn = Localizer.Translate("", true, 9);
                unit.LearnSkill(BattleAction.kz, 5);
                unit.LearnSkill(BattleAction.md, 5);
                unit.menPai = Localizer.Translate("", true, 440);
            }
            break;
        case 1304243870u:
            if (unitName == Localizer.Translate("", true, 190)) {
                unit.imgName = Localizer.Translate("", true, 367);
                unit.hp = 740;
                unit.maxHp = 740;
                unit.atk = 76;
                unit.def = 65;
                unit.spd = 70;
                unit.pm = Localizer.Translate("", true, 233);
                unit.pn = Localizer.Translate("", true, 336);
                unit.LearnSkill(BattleAction.la, 5);
                unit.LearnSkill(BattleAction.md, 5);
                unit.menPai = Localizer.Translate("", true, 498);
            }
            break;
        case 121944318u:
            if (unitName == Localizer.Translate("", true, 449)) {
                unit.imgName = Localizer.Translate("", true, 9);
                unit.hp = 540;
                unit.maxHp = 540;
                unit.atk = 58;
                unit.def = 40;
                unit.spd = 80;
                unit.pm = Localizer.Translate("", true, 329);
                unit.pn = Localizer.Translate("", true, 454);
                unit.LearnSkill(BattleAction.jq, 3);
                unit.LearnSkill(BattleAction.mg, 5);
                unit.menPai = Localizer.Translate("", true, 56);
            }
            break;
        case 1581370138u:
            if (unitName == Localizer.Translate("", true, 277)) {
                unit.imgName = Localizer.Translate("", true, 458);
                unit.hp = 600;
                unit.maxHp = 600;
                unit.atk = 62;
                unit.def = 50;
                unit.spd = 85;
                unit.sex = 1;
                unit.pm = Localizer.Translate("", true, 173);
                unit.pn = Localizer.Translate("", true, 138);
                unit.LearnSkill(BattleAction.jq, 4);
                unit.LearnSkill(BattleAction.mf, 5);
                unit.menPai = Localizer.Translate("", true, 462);
            }
            break;
        case 647435703u:
            if (unitName == Localizer.Translate("", true, 411)) {
                unit.imgName = Localizer.Translate("", true, 75);
                unit.hp = 650;
                unit.maxHp = 650;
                unit.atk = 65;
                unit.def = 50;
                unit.spd = 85;
                unit.sex = 1;
                unit.pm = Localizer.Translate("", true, 179);
                unit.pn = Localizer.Translate("", true, 207);
                unit.LearnSkill(BattleAction.jq, 4);
                unit.LearnSkill(BattleAction.me, 5);
                unit.menPai = Localizer.Translate("", true, 137);
            }
            break;
        case 426615397u:
            if (unitName == Localizer.Translate("", true, 108)) {
                unit.imgName = Localizer.Translate("", true, 186);
                unit.hp = 780;
                unit.maxHp = 780;
                unit.atk = 67;
                unit.def = 50;
                unit.spd = 90;
                unit.sex = 1;
                unit.pm = Localizer.Translate("", true, 16);
                unit.pn = Localizer.Translate("", true, 316);
                unit.LearnSkill(BattleAction.jq, 4);
                unit.LearnSkill(BattleAction.mh, 5);
                unit.menPai = Localizer.Translate("", true, 400);
            }
            break;
        case 2417409672u:
            if (unitName == Localizer.Translate("", true, 429)) {
                unit.imgName = Localizer.Translate("", true, 434);
                unit.hp = 920;
                unit.maxHp = 920;
                unit.atk = 90;
                unit.def = 50;
                unit.spd = 98;
                unit.sex = 1;
                unit.pm = Localizer.Translate("", true, 272);
                unit.pn = Localizer.Translate("", true, 205);
                unit.LearnSkill(BattleAction.jq, 5);
                unit.LearnSkill(BattleAction.mi, 5);
                unit.menPai = Localizer.Translate("", true, 380);
            }
            break;
        case 3148139545u:
            if (unitName == Localizer.Translate("", true, 503)) {
                unit.imgName = Localizer.Translate("", true, 180);
                unit.hp = 640;
                unit.maxHp = 640;
                unit.atk = 65;
                unit.def = 40;
                unit.spd = 70;
                unit.sex = 1;
                unit.po = 5;
                unit.pm = Localizer.Translate("", true, 149);
                unit.pn = Localizer.Translate("", true, 226);
                unit.menPai = Localizer.Translate("", true, 90);
                unit.LearnSkill(BattleAction.jv, 5);
                unit.LearnSkill(BattleAction.mm, 4);
            }
            break;
        case 2041035493u:
            if (unitName == Localizer.Translate("", true, 38)) {
                unit.imgName = Localizer.Translate("", true, 43);
                unit.hp = 660;
                unit.maxHp = 660;
                unit.atk = 60;
                unit.def = 50;
                unit.spd = 68;
                unit.po = 5;
                unit.pm = Localizer.Translate("", true, 208);
                unit.pn = Localizer.Translate("", true, 460);
                unit.menPai = Localizer.Translate("", true, 402);
                unit.LearnSkill(BattleAction.jx, 5);
                unit.LearnSkill(BattleAction.mm, 4);
            }
            break;
        case 868554322u:
            if (unitName == Localizer.Translate("", true, 149)) {
                unit.imgName = Localizer.Translate("", true, 294);
                unit.hp = 700;
                unit.maxHp = 700;
                unit.atk = 80;
                unit.def = 60;
                unit.spd = 67;
                unit.pm = Localizer.Translate("", true, 395);
                unit.pn = Localizer.Translate("", true, 420);
                unit.menPai = Localizer.Translate("", true, 126);
                unit.LearnSkill(BattleAction.jw, 5);
                unit.LearnSkill(BattleAction.mm, 4);
            }
            break;
        case 1215866812u:
            if (unitName == Localizer.Translate("", true, 498)) {
                unit.imgName = Localizer.Translate("", true, 57);
                unit.hp = 740;
                unit.maxHp = 740;
                unit.atk = 74;
                unit.def = 68;
                unit.spd = 72;
                unit.pm = Localizer.Translate("", true, 187);
                unit.pn = Localizer.Translate("", true, 73);
                unit.menPai = Localizer.Translate("", true, 67);
                unit.LearnSkill(BattleAction.ju, 5);
                unit.LearnSkill(BattleAction.mm, 5);
            }
            break;
        case 2983004029u:
            if (unitName == Localizer.Translate("", true, 82)) {
                unit.imgName = Localizer.Translate("", true, 194);
                unit.hp = 780;
                unit.maxHp = 780;
                unit.atk = 87;
                unit.def = 60;
                unit.spd = 94;
                unit.pm = Localizer.Translate("", true, 71);
                unit.pn = Localizer.Translate("", true, 41);
                unit.menPai = Localizer.Translate("", true, 339);
                unit.LearnSkill(BattleAction.jr, 5);
                unit.LearnSkill(BattleAction.mm, 5);
            }
            break;
        case 2032789340u:
            if (unitName == Localizer.Translate("", true, 236)) {
                unit.imgName = Localizer.Translate("", true, 11);
                unit.hp = 840;
                unit.maxHp = 840;
                unit.atk = 85;
                unit.def = 90;
                unit.spd = 85;
                unit.sex = 1;
                unit.po = 5;
                unit.pm = Localizer.Translate("", true, 376);
                unit.pn = Localizer.Translate("", true, 126);
                unit.menPai = Localizer.Translate("", true, 215);
                unit.LearnSkill(BattleAction.jt, 6);
                unit.LearnSkill(BattleAction.mm, 5);
            }
            break;
        case 2977913759u:
            if (unitName == Localizer.Translate("", true, 158)) {
                unit.imgName = Localizer.Translate("", true, 286);
                unit.hp = 950;
                unit.maxHp = 950;
                unit.atk = 96;
                unit.def = 94;
                unit.spd = 92;
                unit.pm = Localizer.Translate("", true, 195);
                unit.pn = Localizer.Translate("", true, 197);
                unit.menPai = Localizer.Translate("", true, 130);
                unit.LearnSkill(BattleAction.js, 5);
                unit.LearnSkill(BattleAction.ml, 4);
            }
            break;
        case 2494003484u:
            if (unitName == Localizer.Translate("", true, 33)) {
                unit.imgName = Localizer.Translate("", true, 192);
                unit.hp = 1300;
                unit.maxHp = 1300;
                unit.atk = 130;
                unit.def = 130;
                unit.spd = 130;
                unit.pn = Localizer.Translate("", true, 374);
                unit.menPai = Localizer.Translate("", true, 424);
                unit.LearnSkill(BattleAction.jy, 5);
                unit.LearnSkill(BattleAction.ml, 5);
            }
            break;
        case 1752236436u:
            if (unitName == Localizer.Translate("", true, 86)) {
                unit.imgName = Localizer.Translate("", true, 63);
                unit.hp = 120;
                unit.maxHp = 120;
                unit.atk = 20;
                unit.def = 12;
                unit.spd = 45;
                unit.LearnSkill(BattleAction.kj, 3);
            }
            break;
        case 152405877u:
            if (unitName == Localizer.Translate("", true, 35)) {
                unit.imgName = Localizer.Translate("", true, 405);
                unit.hp = 720;
                unit.maxHp = 720;
                unit.atk = 69;
                unit.def = 70;
                unit.spd = 57;
            }
            break;
        case 884687854u:
            if (unitName == Localizer.Translate("", true, 422)) {
                unit.imgName = Localizer.Translate("", true, 172);
                unit.hp = 620;
                unit.maxHp = 620;
                unit.atk = 63;
                unit.def = 50;
                unit.spd = 79;
                unit.menPai = Localizer.Translate("", true, 507);
            }
            break;
        case 453033910u:
            if (unitName == Localizer.Translate("", true, 56)) {
                unit.imgName = Localizer.Translate("", true, 104);
                unit.hp = 700;
                unit.maxHp = 700;
                unit.atk = 85;
                unit.def = 50;
                unit.spd = 65;
                unit.sex = 1;
                unit.LearnSkill(BattleAction.jo, 5);
                unit.LearnSkill(BattleAction.lv, 9);
            }
            break;
        case 1815375564u:
            if (unitName == Localizer.Translate("", true, 73)) {
                unit.imgName = Localizer.Translate("", true, 217);
                unit.hp = 700;
                unit.maxHp = 700;
                unit.atk = 85;
                unit.def = 50;
                unit.spd = 65;
                unit.sex = 1;
                unit.LearnSkill(BattleAction.jo, 5);
                unit.LearnSkill(BattleAction.lv, 9);
            }
            break;
        case 3122445468u:
            if (unitName == Localizer.Translate("", true, 196)) {
                unit.imgName = Localizer.Translate("", true, 493);
                unit.hp = 780;
                unit.maxHp = 780;
                unit.atk = 88;
                unit.def = 75;
                unit.spd = 78;
                unit.LearnSkill(BattleAction.mz, 5);
                unit.LearnSkill(BattleAction.mk, 5);
            }
            break;
        case 2727244258u:
            if (unitName == Localizer.Translate("", true, 166)) {
                unit.imgName = Localizer.Translate("", true, 406);
                unit.hp = 50;
                unit.maxHp = 50;
                unit.atk = 8;
                unit.def = 3;
                unit.SetWeapon(ItemData.fj);
                unit.oz = Localizer.Translate("", true, 384);
            }
            break;
        case 1805739092u:
            if (unitName == Localizer.Translate("", true, 132)) {
                unit.imgName = Localizer.Translate("", true, 92);
                unit.hp = 600;
                unit.maxHp = 600;
                unit.atk = 30;
                unit.def = 60;
                unit.spd = 40;
                unit.LearnSkill(BattleAction.ne, 3);
                unit.SetWeapon(ItemData.fj);
                unit.oz = Localizer.Translate("", true, 283);
            }
            break;
        case 1537132909u:
            if (unitName == Localizer.Translate("", true, 268)) {
                unit.imgName = Localizer.Translate("", true, 264);
                unit.hp = 450;
                unit.maxHp = 450;
                unit.atk = 60;
                unit.def = 20;
                unit.spd = 60;
                unit.LearnSkill(BattleAction.ne, 4);
                unit.SetWeapon(ItemData.fj);
                unit.oz = Localizer.Translate("", true, 196);
            }
            break;
        case 611937209u:
            if (unitName == Localizer.Translate("", true, 173)) {
                unit.imgName = Localizer.Translate("", true, 402);
                unit.hp = 800;
                unit.maxHp = 800;
                unit.atk = 50;
                unit.def = 50;
                unit.spd = 50;
                unit.oz = Localizer.Translate("", true, 128);
                unit.SetWeapon(ItemData.fj);
                unit.LearnSkill(BattleAction.ne, 5);
                unit.LearnSkill(BattleAction.nl, 5);
            }
            break;
        case 2406392347u:
            if (unitName == Localizer.Translate("", true, 61)) {
                unit.imgName = Localizer.Translate("", true, 166);
                unit.hp = 750;
                unit.maxHp = 750;
                unit.atk = 70;
                unit.def = 50;
                unit.spd = 95;
                unit.SetWeapon(ItemData.fj);
                unit.LearnSkill(BattleAction.ne, 5);
                unit.LearnSkill(BattleAction.ln, 6);
            }
            break;
        case 3156160353u:
            if (unitName == Localizer.Translate("", true, 226)) {
                unit.imgName = Localizer.Translate("", true, 502);
                unit.hp = 1000;
                unit.maxHp = 1000;
                unit.atk = 100;
                unit.def = 50;
                unit.spd = 60;
                unit.oz = Localizer.Translate("", true, 308);
                unit.SetWeapon(ItemData.fj);
                unit.LearnSkill(BattleAction.ne, 5);
                unit.LearnSkill(BattleAction.nm, 5);
            }
            break;
        case 3076922762u:
            if (unitName == Localizer.Translate("", true, 188)) {
                unit.imgName = Localizer.Translate("", true, 309);
                unit.hp = 500;
                unit.maxHp = 500;
                unit.atk = 40;
                unit.def = 45;
                unit.spd = 40;
                unit.oz = Localizer.Translate("", true, 362);
                unit.SetWeapon(ItemData.fj);
                unit.LearnSkill(BattleAction.no, 3);
            }
            break;
        case 3915757006u:
            if (unitName == Localizer.Translate("", true, 349)) {
                unit.imgName = Localizer.Translate("", true, 486);
                unit.hp = 180;
                unit.maxHp = 180;
                unit.atk = 15;
                unit.def = 15;
                unit.spd = 40;
                unit.SetWeapon(ItemData.fj);
                unit.LearnSkill(BattleAction.no, 2);
            }
            break;
        case 3731100029u:
            if (unitName == Localizer.Translate("", true, 431)) {
                unit.imgName = Localizer.Translate("", true, 68);
                unit.hp = 45;
                unit.maxHp = 45;
                unit.atk = 5;
                unit.def = 5;
                unit.spd = 42;
                unit.oz = Localizer.Translate("", true, 151);
                unit.SetWeapon(ItemData.fj);
                unit.LearnSkill(BattleAction.no, 1);
            }
            break;
        case 3529988861u:
            if (unitName == Localizer.Translate("", true, 435)) {
                unit.imgName = Localizer.Translate("", true, 333);
                unit.hp = 90;
                unit.maxHp = 90;
                unit.atk = 10;
                unit.def = 6;
                unit.spd = 42;
                unit.LearnSkill(BattleAction.lo, 1);
                unit.name = Localizer.Translate("", true, 440);
            }
            break;
        case 4261417554u:
            if (unitName == Localizer.Translate("", true, 75)) {
                unit.imgName = Localizer.Translate("", true, 347);
                unit.hp = 50;
                unit.maxHp = 50;
                unit.atk = 6;
                unit.def = 3;
                unit.oz = Localizer.Translate("", true, 440);
            }
            break;
        case 2535823236u:
            if (unitName == Localizer.Translate("", true, 7)) {
                unit.imgName = Localizer.Translate("", true, 161);
                unit.hp = 240;
                unit.maxHp = 240;
                unit.atk = 26;
                unit.def = 20;
                unit.spd = 53;
                unit.menPai = Localizer.Translate("", true, 17);
                unit.oz = Localizer.Translate("", true, 161);
            }
            break;
        case 3484844961u:
            if (unitName == Localizer.Translate("", true, 465)) {
                unit.imgName = Localizer.Translate("", true, 408);
                unit.hp = 45;
                unit.maxHp = 45;
                unit.atk = 5;
                unit.def = 3;
                unit.spd = 50;
            }
            break;
        case 3512595412u:
            if (unitName == Localizer.Translate("", true, 362)) {
                unit.imgName = Localizer.Translate("", true, 157);
                unit.hp = 180;
                unit.maxHp = 180;
                unit.atk = 40;
                unit.def = 10;
                unit.spd = 55;
                unit.menPai = Localizer.Translate("", true, 73);
            }
            break;
        case 194493704u:
            if (unitName == Localizer.Translate("", true, 161)) {
                unit.imgName = Localizer.Translate("", true, 222);
                unit.hp = 120;
                unit.maxHp = 120;
                unit.atk = 15;
                unit.def = 13;
                unit.spd = 45;
                unit.menPai = Localizer.Translate("", true, 429);
            }
            break;
        case 2449425880u:
            if (unitName == Localizer.Translate("", true, 471)) {
                unit.imgName = Localizer.Translate("", true, 114);
                unit.hp = 170;
                unit.maxHp = 170;
                unit.atk = 45;
                unit.def = 13;
                unit.spd = 45;
                unit.menPai = Localizer.Translate("", true, 93);
            }
            break;
        case 2345148044u:
            if (unitName == Localizer.Translate("", true, 460)) {
                unit.imgName = Localizer.Translate("", true, 143);
                unit.hp = 120;
                unit.maxHp = 120;
                unit.atk = 13;
                unit.def = 45;
                unit.spd = 40;
                unit.menPai = Localizer.Translate("", true, 177);
                unit.LearnSkill(BattleAction.mb, 1);
            }
            break;
        case 1010736746u:
            if (unitName == Localizer.Translate("", true, 298)) {
                unit.imgName = Localizer.Translate("", true, 205);
                unit.hp = 160;
                unit.maxHp = 160;
                unit.atk = 20;
                unit.def = 15;
                unit.spd = 45;
                unit.menPai = Localizer.Translate("", true, 190);
                unit.LearnSkill(BattleAction.ji, 1);
            }
            break;
        case 635244303u:
            if (unitName == Localizer.Translate("", true, 174)) {
                unit.imgName = Localizer.Translate("", true, 448);
                unit.hp = 200;
                unit.maxHp = 200;
                unit.atk = 25;
                unit.def = 15;
                unit.spd = 45;
                unit.menPai = Localizer.Translate("", true, 355);
                unit.LearnSkill(BattleAction.nr, 1);
            }
            break;
        case 539556021u:
            if (unitName == Localizer.Translate("", true, 235)) {
                unit.imgName = Localizer.Translate("", true, 293);
                unit.hp = 190;
                unit.maxHp = 190;
                unit.atk = 17;
                unit.def = 10;
                unit.spd = 55;
                unit.menPai = Localizer.Translate("", true, 373);
                unit.LearnSkill(BattleAction.mr, 2);
            }
            break;
        case 480151214u:
            if (unitName == Localizer.Translate("", true, 390)) {
                unit.imgName = Localizer.Translate("", true, 71);
                unit.hp = 180;
                unit.maxHp = 180;
                unit.atk = 20;
                unit.def = 10;
                unit.spd = 75;
                unit.sex = 1;
                unit.menPai = Localizer.Translate("", true, 461);
                unit.LearnSkill(BattleAction.me, 2);
            }
            break;
        case 662649989u:
            if (unitName == Localizer.Translate("", true, 26)) {
                unit.imgName = Localizer.Translate("", true, 89);
                unit.hp = 500;
                unit.maxHp = 500;
                unit.atk = 50;
                unit.def = 50;
                unit.spd = 60;
                unit.menPai = Localizer.Translate("", true, 373);
                unit.LearnSkill(BattleAction.mr, 3);
            }
            break;
        case 2552974822u:
            if (unitName == Localizer.Translate("", true, 171)) {
                unit.imgName = Localizer.Translate("", true, 218);
                unit.hp = 280;
                unit.maxHp = 280;
                unit.atk = 25;
                unit.def = 35;
                unit.spd = 55;
                unit.menPai = Localizer.Translate("", true, 502);
                unit.LearnSkill(BattleAction.no, 1);
            }
            break;
        case 3488433001u:
            if (unitName == Localizer.Translate("", true, 289)) {
                unit.imgName = Localizer.Translate("", true, 155);
                unit.hp = 320;
                unit.maxHp = 320;
                unit.atk = 50;
                unit.def = 50;
                unit.spd = 60;
                unit.menPai = Localizer.Translate("", true, 63);
                unit.LearnSkill(BattleAction.mm, 3);
            }
            break;
        case 146549328u:
            if (unitName == Localizer.Translate("", true, 423)) {
                unit.imgName = Localizer.Translate("", true, 61);
                unit.hp = 200;
                unit.maxHp = 200;
                unit.atk = 13;
                unit.def = 25;
                unit.spd = 57;
                unit.sex = 1;
                unit.menPai = Localizer.Translate("", true, 18);
                unit.LearnSkill(BattleAction.ko, 2);
                unit.LearnSkill(BattleAction.lw, 3);
            }
            break;
        case 2617371874u:
            if (unitName == Localizer.Translate("", true, 176)) {
                unit.imgName = Localizer.Translate("", true, 333);
                unit.hp = 200;
                unit.maxHp = 200;
                unit.atk = 18;
                unit.def = 10;
                unit.spd = 60;
                unit.menPai = Localizer.Translate("", true, 369);
                unit.LearnSkill(BattleAction.mp, 2);
            }
            break;
        case 1924690220u:
            if (unitName == Localizer.Translate("", true, 189)) {
                unit.imgName = Localizer.Translate("", true, 274);
                unit.hp = 360;
                unit.maxHp = 360;
                unit.atk = 22;
                unit.def = 20;
                unit.spd = 45;
                unit.menPai = Localizer.Translate("", true, 84);
                unit.LearnSkill(BattleAction.lx, 2);
            }
            break;
        case 2211456312u:
            if (unitName == Localizer.Translate("", true, 495)) {
                unit.imgName = Localizer.Translate("", true, 165);
                unit.hp = 100;
                unit.maxHp = 100;
                unit.atk = 15;
                unit.def = 15;
                unit.spd = 45;
            }
            break;
        case 1644588487u:
            if (unitName == Localizer.Translate("", true, 247)) {
                unit.imgName = Localizer.Translate("", true, 195);
                unit.hp = 100;
                unit.maxHp = 100;
                unit.atk = 20;
                unit.def = 10;
                unit.spd = 40;
                unit.menPai = Localizer.Translate("", true, 299);
                unit.oz = Localizer.Translate("", true, 285);
            }
            break;
        case 1459473595u:
            if (unitName == Localizer.Translate("", true, 453)) {
                unit.imgName = Localizer.Translate("", true, 332);
                unit.hp = 110;
                unit.maxHp = 110;
                unit.atk = 18;
                unit.def = 22;
                unit.spd = 45;
            }
            break;
        case 3327291706u:
            if (unitName == Localizer.Translate("", true, 481)) {
                unit.imgName = Localizer.Translate("", true, 23);
                unit.hp = 100;
                unit.maxHp = 100;
                unit.atk = 14;
                unit.def = 18;
                unit.spd = 40;
            }
            break;
        case 179849305u:
            if (unitName == Localizer.Translate("", true, 318)) {
                unit.imgName = Localizer.Translate("", true, 250);
                unit.hp = 90;
                unit.maxHp = 90;
                unit.atk = 12;
                unit.def = 12;
                unit.spd = 40;
            }
            break;
        case 1820943328u:
            if (unitName == Localizer.Translate("", true, 152)) {
                unit.imgName = Localizer.Translate("", true, 41);
                unit.hp = 300;
                unit.maxHp = 300;
                unit.atk = 5;
                unit.def = 5;
                unit.spd = 40;
                unit.oz = Localizer.Translate("", true, 374);
                unit.SetWeapon(ItemData.fj);
                unit.LearnSkill(BattleAction.nk, 3);
            }
            break;
        case 4108781444u:
            if (unitName == Localizer.Translate("", true, 441)) {
                unit.imgName = Localizer.Translate("", true, 281);
                unit.hp = 630;
                unit.maxHp = 630;
                unit.atk = 20;
                unit.def = 20;
                unit.spd = 50;
                unit.oz = Localizer.Translate("", true, 356);
                unit.SetWeapon(ItemData.fj);
                unit.LearnSkill(BattleAction.nk, 5);
            }
            break;
        }
        if (!(unitName == Localizer.Translate("", true, 451))) {
            int level = GameSession.Single().MarketMultiple();
            float factor = (!elite) ? 0.3f : 0.5f;
            unit.maxHp = (int)(unit.maxHp * (1f + factor * level));
            unit.hp = unit.maxHp;
            unit.atk = (int)(unit.atk * (1f + factor * level));
            unit.def = (int)(unit.def * (1f + factor * level));
            if (elite) {
                unit.spd = (int)(unit.spd * (1f + 0.4f * level));
            } else {
                unit.spd = (int)(unit.spd * (1f + 0.2f * level));
            }
        }
        unit.EnsureSkill();
        return unit;
    }
}
