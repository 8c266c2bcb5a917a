public partial class GameScene : BaseScreen, IValueStore
{
    /// <summary>
    /// Draw paints one frame. It returns early when kq is false, and may take a freeze branch that
    /// flashes white and returns. Otherwise it paints world layers in camera space, then resets the
    /// translation and paints screen-space overlays. Translate calls add up on the same Graphics
    /// object, so each offset must be undone, or cleared by ResetScreenRect, before anything is
    /// drawn in screen coordinates.
    /// </summary>
    public override void Draw(Graphics a)
    {
        // sceneState is zeroed on every call, including calls that return on the next check.
        sceneState = 0;
        if (!kq)
            return;
        Dialogs.q(StringDecryptor.Decrypt("", 58124), 1);
        // The freeze branch runs while isFreez is set, or while isUseFreez is set and av.ahc is
        // null.
        if (isFreez || (isUseFreez && av.ahc == null))
        {
            // freezeTimer counts frames spent in this branch and sets the flash rate. While it is
            // 0–29, a white frame appears when gameTick is divisible by 4. From 30 to 50 this
            // happens when gameTick is divisible by 3, and above 50 it happens on every frame. A
            // negative freezeTimer never flashes until it climbs back to 0.
            freezeTimer++;
            // On frames that miss the tick test, control falls through to normal drawing, so the
            // scene alternates with white frames.
            if ((freezeTimer < 30 && freezeTimer >= 0 && Dialogs.gameTick % 4 == 0) || ((freezeTimer >= 30 && freezeTimer <= 50) && Dialogs.gameTick % 3 == 0) || freezeTimer > 50)
            {
                a.SetColor(16777215);
                a.FillRect(0, 0, Dialogs.screenWidth, Dialogs.screenHeight);
                // Past 50 frames the screen stays white, with only the own character, the clock
                // and the HUD drawn over it.
                if (freezeTimer > 50)
                {
                    // For isUseFreez, the first frame past 50 clears the flag and timer, so the
                    // sequence runs once and then shows or hides the dragon by activeRongThan.
                    // With isFreez alone, the timer is not reset here, so the white screen repeats
                    // every frame while isFreez stays true.
                    if (isUseFreez)
                    {
                        isUseFreez = false;
                        freezeTimer = 0;
                        if (activeRongThan)
                            ShowDragon(respawnX, respawnY);
                        else
                            HideDragon();
                    }
                    de(a);
                    // The camera offset and then the dj vertical offset are applied before the
                    // character is painted. ResetScreenRect undoes both before the HUD is drawn.
                    a.Translate(-cameraX, -cameraY);
                    a.Translate(0, Dialogs.dj);
                    Player.GetMyCharacter().Paint(a);
                    Clock.z(a);
                    ResetScreenRect(a);
                    DrawHud(a);
                }
                // Returning here skips the whole normal scene on white frames.
                return;
            }
        }
        Dialogs.q(StringDecryptor.Decrypt("", 58074), 1);
        Dialogs.aa(a);
        if (isRongThanXuatHien || isFireWorks)
        {
            // ck runs only when the dragon or fireworks flag is set and GameState.bd is not 3.
            if (GameState.bd != 3)
                ck(a);
        }
        Dialogs.q(StringDecryptor.Decrypt("", 58034), 1);
        // While shakeFrames is positive, the camera is offset by the shake tables, indexed by
        // shakeFrames modulo each table's length, and the count drops by one per frame. Example:
        // shakeFrames 5 with four-entry tables uses index 1, and the next frame uses index 0.
        if (shakeFrames > 0)
        {
            a.Translate(-cameraX + shakeOffsetX[shakeFrames % shakeOffsetX.Length], -cameraY + shakeOffsetY[shakeFrames % shakeOffsetY.Length]);
            shakeFrames--;
        }
        else
        {
            a.Translate(-cameraX, -cameraY);
        }
        if (isSuperPower)
        {
            // Super power adds horizontal jitter of +3 when gameTick is divisible by 3 and −3
            // otherwise. The jitter stacks on the camera translation, so everything drawn until
            // the next reset moves with it.
            int shakeX = Dialogs.gameTick % 3 != 0 ? -3 : 3;
            a.Translate(shakeX, 0);
        }
        au.t(a);
        ax.e(a);
        GameState.s(a);
        GameState.u(a);
        // Characters holding Mabu are drawn with cr on map 128 before the other layers. The own
        // character gets its own call right after, as in every later characters pass.
        for (int i = 0; i < characters.Count(); i++)
        {
            Player character = (Player)characters.ElementAt(i);
            if (character.isMabuHold && GameState.mapId == 128)
                character.cr(a, character.x, character.y, 0);
        }
        if (Player.GetMyCharacter().isMabuHold && GameState.mapId == 128)
            Player.GetMyCharacter().cr(a, Player.GetMyCharacter().x, Player.GetMyCharacter().y, 0);
        // Background layers are painted in three stages: layer 2 here, layer 3 at the
        // DrawBackgrounds call further down, and layers above 3 in the loop after the chat
        // bubbles.
        DrawBackgrounds(a, 2);
        if (Player.GetMyCharacter().cmdMenu != null && Dialogs.isTouch)
        {
            // cmdMenu holds screen coordinates, so cameraX and cameraY are added to cancel the
            // camera translation. The shake and jitter offsets are not cancelled. The image is
            // chosen by BaseScreen.sz being 20.
            if (BaseScreen.sz == 20)
                a.DrawImage(hk, Player.GetMyCharacter().cmdMenu.x + cameraX, Player.GetMyCharacter().cmdMenu.y + cameraY, Graphics.adz | Graphics.aea);
            else
                a.DrawImage(hj, Player.GetMyCharacter().cmdMenu.x + cameraX, Player.GetMyCharacter().cmdMenu.y + cameraY, Graphics.adz | Graphics.aea);
        }
        Dialogs.q(StringDecryptor.Decrypt("", 61021), 1);
        Dialogs.q(StringDecryptor.Decrypt("", 61330), 1);
        au.w(a);
        for (int i = 0; i < az.t.Count(); i++)
            ((az)az.t.ElementAt(i)).Paint(a);
        for (int i = 0; i < ec.aom.Count(); i++)
            ((ec)ec.aom.ElementAt(i)).b(a);
        // NPCs take two passes: cl only for NPCs with positive cHP, then Paint for every NPC. All
        // cl output therefore lies beneath all NPC bodies.
        for (int i = 0; i < npcs.Count(); i++)
        {
            Npc npc = (Npc)npcs.ElementAt(i);
            if (npc.cHP > 0)
                npc.cl(a);
        }
        for (int i = 0; i < npcs.Count(); i++)
            ((Npc)npcs.ElementAt(i)).Paint(a);
        // Characters, mobs, skills and effects are drawn shifted down by Dialogs.dj. The shift is
        // removed again after the effects loop.
        a.Translate(0, Dialogs.dj);
        Dialogs.q(StringDecryptor.Decrypt("", 62805), 1);
        Dialogs.q(StringDecryptor.Decrypt("", 63373), 1);
        for (int i = 0; i < characters.Count(); i++)
        {
            Player character = null;
            // ElementAt is wrapped so a failure logs and skips that entry instead of aborting the
            // frame. In the later passes the same failure is swallowed silently.
            try
            {
                character = (Player)characters.ElementAt(i);
            }
            catch (System.Exception exception)
            {
                ErrorLog.Write(StringDecryptor.Decrypt("", 61504) + exception.ToString());
            }
            // Shadow-style cl is skipped for everyone while the panel is shown and panel.gw() is
            // true. Only characters with isShadown get it.
            if (character != null && (!Dialogs.panel.isShow || !Dialogs.panel.gw()) && character.isShadown)
                character.cl(a);
        }
        // The own character's cl runs without the isShadown or panel checks.
        Player.GetMyCharacter().cl(a);
        ax.f(a);
        for (int i = 0; i < mobs.Count(); i++)
            ((Mob)mobs.ElementAt(i)).Paint(a);
        for (int i = 0; i < ec.aom.Count(); i++)
            ((ec)ec.aom.ElementAt(i)).c(a);
        for (int i = 0; i < characters.Count(); i++)
        {
            Player character = null;
            try
            {
                character = (Player)characters.ElementAt(i);
            }
            catch (System.Exception)
            {
            }
            if (character != null && (!Dialogs.panel.isShow || !Dialogs.panel.gw()))
                character.Paint(a);
        }
        Player.GetMyCharacter().Paint(a);
        // The guard requires skillPaint and bx() to be non-null and indexSkill to be below
        // bx().Length before ct and bf run. Other characters get the same check below.
        if (Player.GetMyCharacter().skillPaint != null && Player.GetMyCharacter().bx() != null && Player.GetMyCharacter().indexSkill < Player.GetMyCharacter().bx().Length)
        {
            Player.GetMyCharacter().ct(a);
            Player.GetMyCharacter().bf(a);
        }
        for (int i = 0; i < characters.Count(); i++)
        {
            Player character = null;
            try
            {
                character = (Player)characters.ElementAt(i);
            }
            catch (System.Exception exception)
            {
                ErrorLog.Write(StringDecryptor.Decrypt("", 58549) + exception.ToString());
            }
            if (character != null && (!Dialogs.panel.isShow || !Dialogs.panel.gw()) && (character.skillPaint != null && character.bx() != null && character.indexSkill < character.bx().Length))
            {
                character.ct(a);
                character.bf(a);
            }
        }
        for (int i = 0; i < effects.Count(); i++)
            ((Actor)effects.ElementAt(i)).Paint(a);
        // This removes only the dj shift; the camera translation stays active for the following
        // map-space layers.
        a.Translate(0, -Dialogs.dj);
        Dialogs.q(StringDecryptor.Decrypt("", 57673), 1);
        dn(a);
        Dialogs.q(StringDecryptor.Decrypt("", 61182), 1);
        Dialogs.q(StringDecryptor.Decrypt("", 62457), 1);
        Dialogs.q(StringDecryptor.Decrypt("", 60908), 1);
        ci(a);
        DrawBackgrounds(a, 3);
        for (int i = 0; i < npcs.Count(); i++)
            ((Npc)npcs.ElementAt(i)).d(a);
        ax.g(a);
        for (int i = 0; i < npcs.Count(); i++)
        {
            Npc npc = (Npc)npcs.ElementAt(i);
            if (npc.chatInfo != null && npc != null)
                npc.chatInfo.Paint(a, npc.x, npc.y - npc.atb - Dialogs.dj, npc.cdir);
        }
        for (int i = 0; i < characters.Count(); i++)
        {
            Player character = null;
            try
            {
                character = (Player)characters.ElementAt(i);
            }
            catch (System.Exception)
            {
            }
            if (character != null && character.chatInfo != null)
                character.chatInfo.Paint(a, character.x, character.y - character.atb, character.cdir);
        }
        if (Player.GetMyCharacter().chatInfo != null)
            Player.GetMyCharacter().chatInfo.Paint(a, Player.GetMyCharacter().x, Player.GetMyCharacter().y - Player.GetMyCharacter().atb, Player.GetMyCharacter().cdir);
        au.u(a);
        for (int i = 0; i < GameState.backgrounds.Count(); i++)
        {
            BackgroundItem background = (BackgroundItem)GameState.backgrounds.ElementAt(i);
            // Entries with idImage −1 are skipped; the remaining layers above 3 are painted over
            // every actor and bubble.
            if (background.idImage != -1 && background.layer > 3)
                background.Paint(a);
        }
        df.k(a);
        if (GameState.mapId == 120)
        {
            if (percentMabu != 100)
            {
                // The fill width is percentMabu percent of the bar image width. Example: 40
                // percent on a 200-pixel image gives 80, so the clip shows only the left 80 pixels
                // of the fill image. Nothing is drawn at exactly 100.
                int barWidth = percentMabu * Graphics.GetImageWidth(mabuBarImage) / 100;
                a.DrawImage(mabuBarImage, GameState.mapWidth / 2 - Graphics.GetImageWidth(mabuBarImage) / 2, 220, 0);
                a.SetClip(GameState.mapWidth / 2 - Graphics.GetImageWidth(mabuBarImage) / 2, 220, barWidth, 10);
                a.DrawImage(mabuBarFillImage, GameState.mapWidth / 2 - Graphics.GetImageWidth(mabuBarImage) / 2, 220, 0);
                // The clip is restored to the full screen size before the next drawing.
                a.SetClip(0, 0, Dialogs.screenWidth, Dialogs.screenHeight);
            }
            if (mabuEff)
            {
                // tMabuEff advances one per frame while mabuEff is set. Effect 19 spawns on every
                // third tick and effect 18 on every fifteenth. bh fires once at frame 100, and at
                // 110 the counter and flag reset.
                tMabuEff++;
                if (Dialogs.gameTick % 3 == 0)
                    ax.a(new Effect(19, Utils.RandomRange(GameState.mapWidth / 2 - 50, GameState.mapWidth / 2 + 50), 340, 2, 1, -1));
                if (Dialogs.gameTick % 15 == 0)
                    ax.a(new Effect(18, Utils.RandomRange(GameState.mapWidth / 2 - 5, GameState.mapWidth / 2 + 5), Utils.RandomRange(300, 320), 2, 1, -1));
                if (tMabuEff == 100)
                    bh(GameState.mapWidth / 2, 300);
                if (tMabuEff == 110)
                {
                    tMabuEff = 0;
                    mabuEff = false;
                }
            }
        }
        au.g(a);
        bool drawClouds = true;
        // Clouds are suppressed if any au.afy entry has typeEff 0, if Graphics.aep is at most 1,
        // or if Main.abg or Main.abh is set.
        for (int i = 0; i < au.afy.Count(); i++)
        {
            if (((au)au.afy.ElementAt(i)).typeEff == 0)
            {
                drawClouds = false;
                break;
            }
        }
        if (Graphics.aep <= 1 || Main.abg || Main.abh)
            drawClouds = false;
        if (drawClouds && !isRongThanXuatHien)
        {
            // Clouds are spaced one image width plus 50 apart, and at least one is drawn. Example:
            // mapWidth 1000 and a 150-pixel cloud give 5 clouds starting at x 100, 300 and so on.
            int cloudCount = GameState.mapWidth / (Graphics.GetImageWidth(GameState.cloudImage) + 50);
            if (cloudCount <= 0)
                cloudCount = 1;
            // When GameState.bku is 28, no clouds are drawn at all.
            if (GameState.bku != 28)
            {
                for (int i = 0; i < cloudCount; i++)
                {
                    // Subtracting cameraX / 2 makes the clouds scroll at half camera speed. The
                    // bounds test culls clouds outside the camera view.
                    int cloudX = 100 + i * (Graphics.GetImageWidth(GameState.cloudImage) + 50) - cameraX / 2;
                    int cloudY = -20;
                    int cloudWidth = Graphics.GetImageWidth(GameState.cloudImage);
                    if (cloudX + cloudWidth >= cameraX && cloudX <= cameraX + Dialogs.screenWidth && (cloudY + Graphics.GetImageHeight(GameState.cloudImage) >= cameraY && cloudY <= cameraY + Dialogs.screenHeight))
                        a.DrawImage(GameState.cloudImage, cloudX, cloudY, 0);
                }
            }
        }
        Clock.z(a);
        Dialogs.q(StringDecryptor.Decrypt("", 61271), 1);
        Dialogs.q(StringDecryptor.Decrypt("", 62768), 1);
        Dialogs.q(StringDecryptor.Decrypt("", 63610), 1);
        DrawTaskNpcArrow(a);
        Dialogs.q(StringDecryptor.Decrypt("", 57649), 1);
        // de is drawn only when the HUD is visible, kl is 1 and the panel is closed.
        if (!isHudHidden && kl == 1 && !Dialogs.panel.isShow)
            de(a);
        // From here on, everything is drawn in screen coordinates.
        ResetScreenRect(a);
        if (!isHudHidden)
        {
            Dialogs.q(StringDecryptor.Decrypt("", 59443), 1);
            Dialogs.q(StringDecryptor.Decrypt("", 61733), 1);
            a.Translate(-a.GetTranslateX(), -a.GetTranslateY());
            if (GameState.mapId == 128 || GameState.mapId == 127)
            {
                // On maps 127 and 128, a black 54×8 frame holds a red bar 50 pixels wide. The red
                // bar is clipped to freezeBarValue pixels, so 25 shows half. With barX 30 and barY
                // 200, the frame starts at (3, 88).
                if (freezeBarValue != 0)
                {
                    int barX = 30;
                    int barY = 200;
                    a.SetColor(0);
                    a.FillRect(barX - 27, barY - 112, 54, 8);
                    a.SetColor(16711680);
                    a.SetClip(barX - 25, barY - 110, freezeBarValue, 4);
                    a.FillRect(barX - 25, barY - 110, 50, 4);
                    // The clip is reset to 3000×3000 here, not to the screen size.
                    a.SetClip(0, 0, 3000, 3000);
                    Messenger.adt.DrawString(a, StringDecryptor.Decrypt("", 62110), barX, barY - 112 + 10, 2, Messenger.aa);
                }
            }
            if (Player.GetMyCharacter().isFusion)
            {
                // The fusion timer is advanced by Draw itself, so fusion lasts 100 drawn frames
                // before eh runs. White flashes appear on every third tick until then.
                Player.GetMyCharacter().tFusion++;
                if (Dialogs.gameTick % 3 == 0)
                {
                    a.SetColor(16777215);
                    a.FillRect(0, 0, Dialogs.screenWidth, Dialogs.screenHeight);
                }
                if (Player.GetMyCharacter().tFusion >= 100)
                    Player.GetMyCharacter().eh();
            }
            for (int i = 0; i < characters.Count(); i++)
            {
                Player character = null;
                try
                {
                    character = (Player)characters.ElementAt(i);
                }
                catch (System.Exception)
                {
                }
                // Other characters' fusion flashes and timers advance only when Player.db accepts
                // the character.
                if (character != null && character.isFusion && Player.db(character))
                {
                    character.tFusion++;
                    if (Dialogs.gameTick % 3 == 0)
                    {
                        a.SetColor(16777215);
                        a.FillRect(0, 0, Dialogs.screenWidth, Dialogs.screenHeight);
                    }
                    if (character.tFusion >= 100)
                        character.eh();
                }
            }
            Dialogs.bnk.j(a);
            Dialogs.q(StringDecryptor.Decrypt("", 63104), 1);
            Dialogs.q(StringDecryptor.Decrypt("", 58976), 1);
            ResetScreenRect(a);
            DrawHud(a);
            Dialogs.q(StringDecryptor.Decrypt("", 61137), 1);
            ResetScreenRect(a);
            if (Dialogs.isTouch && Dialogs.blk)
                cx(a);
            ResetScreenRect(a);
            et(a);
            // base.Draw runs only when no panel, Dialogs.bne, av.ahc or av.ahd is active, and this
            // scene is the current screen.
            if (!Dialogs.panel.isShow && Dialogs.bne == null && av.ahc == null && av.ahd == null && Dialogs.currentScreen.Equals(activeScene))
            {
                base.Draw(a);
                if (BaseScreen.ta == 1 && cmdMenu != null)
                    a.DrawImage(Actor.akf, cmdMenu.x + 7, cmdMenu.y + 15, 3);
            }
            ResetScreenRect(a);
            // The member list starts at y 100. It is pushed down 12 pixels per status icon when
            // Player.ato is non-empty, matching the icon column drawn later.
            int listTop = 100 + (Player.ato.Count() == 0 ? 0 : statusIcons.Count() * 12);
            if (Player.GetMyCharacter().clan != null)
            {
                int leftCount = 0;
                int rightCount = 0;
                // Rows are 12 pixels in the screen height minus 160. For example, a height of 320
                // allows 13. Members left of the own character go in a left column and members to
                // its right go in a right-aligned column. A member at exactly the same x is listed
                // in neither.
                int maxRows = (Dialogs.screenHeight - 100 - 60) / 12;
                for (int i = 0; i < characters.Count(); i++)
                {
                    Player member = (Player)characters.ElementAt(i);
                    if (member.clanID != -1 && member.clanID == Player.GetMyCharacter().clan.ID)
                    {
                        if (member.bz() && member.x < Player.GetMyCharacter().x)
                        {
                            int leftRows = maxRows;
                            // The left column loses one row per status icon when Player.ato is
                            // non-empty, since both share the left side.
                            if (Player.ato.Count() != 0)
                                leftRows -= statusIcons.Count();
                            if (leftCount <= leftRows)
                            {
                                Messenger.an.DrawString(a, member.cName, 20, listTop - 12 + leftCount * 12, Messenger.AlignLeft, Messenger.ak);
                                member.ch(a, 10, listTop + leftCount * 12 - 5);
                                leftCount++;
                            }
                        }
                        else if (member.bz() && member.x > Player.GetMyCharacter().x && rightCount <= maxRows)
                        {
                            Messenger.an.DrawString(a, member.cName, Dialogs.screenWidth - 25, listTop - 12 + rightCount * 12, Messenger.AlignRight, Messenger.ak);
                            member.ch(a, Dialogs.screenWidth - 15, listTop + rightCount * 12 - 5);
                            rightCount++;
                        }
                    }
                }
            }
            ChatPanel.GetInstance().Paint(a);
            // The cmdMenu image blinks, showing when gameTick is divisible by 4.
            if (jm && !Dialogs.panel.isShow && Dialogs.gameTick % 4 == 0)
                a.DrawImage(Actor.akf, cmdMenu.x + 15, cmdMenu.y + 30, Graphics.aee | Graphics.adz);
            if (isSuperPower)
            {
                // dxPower grows by 5 each frame and is added to tPower while tPower is
                // non-negative, so tPower accelerates: 5, 15, 30, 50. Once xPower − tPower is at
                // most 0 and tPower reaches mapWidth, tPower becomes −1. It then falls by one per
                // frame, and at −20 the effect ends and all three values reset.
                dxPower += 5;
                if (tPower >= 0)
                    tPower += dxPower;
                Utils.Log(StringDecryptor.Decrypt("", 59422) + xPower);
                if (tPower < 0)
                {
                    tPower--;
                    if (tPower == -20)
                    {
                        isSuperPower = false;
                        tPower = 0;
                        dxPower = 0;
                    }
                }
                else
                {
                    if (xPower - tPower <= 0 && tPower >= GameState.mapWidth)
                        tPower = -1;
                    else if (tPower > 0)
                    {
                        // While tPower is positive, a white overlay covers the screen. az is used
                        // normally and FillRect under lowGraphics.
                        a.SetColor(16777215);
                        if (!Dialogs.lowGraphics)
                            a.az(0, 0, Dialogs.screenWidth, Dialogs.screenHeight, 0, 0);
                        else
                            a.FillRect(0, 0, Dialogs.screenWidth, Dialogs.screenHeight);
                    }
                    else
                        tPower = -1;
                }
            }
            for (int i = 0; i < Player.ato.Count(); i++)
                ((StatusIcon)Player.ato.ElementAt(i)).h(a, cmdMenu.x + 32 + i * 24, 55);
            for (int i = 0; i < statusIcons.Count(); i++)
                ((StatusIcon)statusIcons.ElementAt(i)).i(a, cmdMenu.x + (Player.ato.Count() == 0 ? 25 : 5), (Player.ato.Count() == 0 ? 45 : 90) + i * 12);
            DrawLotteryNumbers(a);
            if (eg.oe == 1)
            {
                // The displayed time is the local clock shifted by timeOffset, and is shown only
                // when eg.oe is 1.
                long time = Clock.CurrentTimeMillis() + timeOffset;
                Messenger.adt.DrawString(a, TimeFormatter.Format(time), 10, Dialogs.screenHeight - 65, 0, Messenger.aa);
            }
            if (!oy.Equals(string.Empty))
            {
                // The bac lines are drawn 18 pixels apart from y 85 whenever oy is not empty.
                for (int i = 0; i < bac.Length; i++)
                    Messenger.adt.DrawString(a, bac[i], 5, 85 + i * 18, 0, Messenger.aa);
            }
        }
    }
    private void DrawLotteryNumbers(Graphics a)
    {
        // The lottery box is drawn only while @or is nonzero.
        if (@or != 0)
        {
            string numbers = string.Empty;
            // The loop is bounded by winnumber.Length but reads randomNumber. A separator follows
            // every number, including the last.
            for (int i = 0; i < winnumber.Length; i++)
                numbers = numbers + randomNumber[i] + StringDecryptor.Decrypt("", 59430);
            df.g(a, 20, 45, 95, 35, 16777215, false);
            Messenger.aa.DrawString(a, eg.i, 68, 50, 2);
            Messenger.aa.DrawString(a, numbers, 68, 65, 2);
        }
    }
    /// <summary>
    /// ShowFocusEffect fires at most once per cooldown. When focusEffectDelay is at or below 0, it
    /// is set to 10 before the effect. ShowClickEffect decrements it, so these two methods share
    /// the counter.
    /// </summary>
    private void ShowFocusEffect(IMetricSource target)
    {
        if (target != null)
        {
            if (focusEffectDelay <= 0)
            {
                focusEffectDelay = 10;
                int targetX = target.GetX();
                int range = 0;
                // Horizontal distance to the target picks a range bucket: up to 80 gives 1, 81–200
                // gives 2, 201–400 gives 3 and beyond gives 4. Example: a distance of 150 gives 2.
                int distance = System.Math.Abs(Player.GetMyCharacter().x - targetX);
                if (distance <= 80)
                    range = 1;
                else if (distance > 80 && distance <= 200)
                    range = 2;
                else if (distance > 200 && distance <= 400)
                    range = 3;
                else
                    range = 4;
                Utils.Log(StringDecryptor.Decrypt("", 58293) + range);
                // Effect 135 marks a focused mob, or a focused character that passes dt.
                // Otherwise, effect 136 marks a focused NPC, item or character. A target that
                // matches none of these still consumes the cooldown.
                if (target.Equals(Player.GetMyCharacter().mobFocus) || ((target.Equals(Player.GetMyCharacter().charFocus) && Player.GetMyCharacter().dt(Player.GetMyCharacter().charFocus))))
                {
                    bl.a(135, target.GetX(), target.GetY(), range);
                    return;
                }
                if (target.Equals(Player.GetMyCharacter().npcFocus) || target.Equals(Player.GetMyCharacter().itemFocus) || target.Equals(Player.GetMyCharacter().charFocus))
                    bl.a(136, target.GetX(), target.GetY(), range);
            }
        }
    }
    private void ShowClickEffect()
    {
        if (focusEffectDelay > 0)
            focusEffectDelay = focusEffectDelay - 1;
        if (!clickMoving)
            return;
        // The flag is cleared first, so each click yields at most one effect.
        clickMoving = false;
        IMetricSource target = FindObjectAt(clickX, clickY);
        // A click on an object shows no marker, except on the focused NPC on map 51.
        if (target != null)
        {
            if (!target.Equals(Player.GetMyCharacter().npcFocus) || GameState.mapId != 51)
                return;
        }
        // The marker is placed at the click point, lowered by half of Dialogs.dj.
        bl.a(134, clickX, clickY + Dialogs.dj / 2, 3);
    }
    private void DrawExitArrows(Graphics a)
    {
        int offset = 10;
        TaskInfo task = Player.GetMyCharacter().taskMaint;
        // During task 0, arrows are hidden when index is 0 or from 2 to 5. Example: index 1 or 6
        // shows arrows, and index 3 does not.
        if (task != null && task.taskId == 0 && (task.index != 1 && task.index < 6 || task.index == 0))
            return;
        for (int i = 0; i < GameState.exits.Count(); i++)
        {
            Popup exit = (Popup)GameState.exits.ElementAt(i);
            // Exits touching the top edge, or lying within 24 pixels of the bottom edge, get
            // vertical arrows. In the upper half the arrow is placed below the exit with transform
            // 6, and in the lower half above it with transform 4. An exit straddling the middle
            // gets none.
            if (exit.minY == 0 || exit.maxY >= GameState.mapHeight - 24)
            {
                if (exit.maxY <= GameState.mapHeight / 2)
                {
                    int arrowX = exit.minX + (exit.maxX - exit.minX) / 2;
                    int arrowY = exit.minY + (exit.maxY - exit.minY) / 2 + runArrow;
                    if (Dialogs.isTouch)
                        arrowY = exit.maxY + (exit.maxY - exit.minY) + runArrow + offset;
                    a.DrawRegion(arrowSprite, 0, 0, 13, 16, 6, arrowX, arrowY, fw.g);
                }
                else if (exit.minY >= GameState.mapHeight / 2)
                    a.DrawRegion(arrowSprite, 0, 0, 13, 16, 4, exit.minX + (exit.maxX - exit.minX) / 2, exit.minY - 12 - runArrow, fw.g);
            }
            else if (exit.minX >= 0 && exit.minX < 24)
            {
                if (!Dialogs.isTouch)
                    a.DrawRegion(arrowSprite, 0, 0, 13, 16, 2, exit.maxX + 12 + runArrow, exit.maxY - 12, fw.g);
                else
                    a.DrawRegion(arrowSprite, 0, 0, 13, 16, 2, exit.maxX + 12 + runArrow, exit.maxY - 32, fw.g);
            }
            else if (exit.minX <= GameState.tileColumns * 24 && exit.minX >= GameState.tileColumns * 24 - 48)
            {
                if (!Dialogs.isTouch)
                    a.DrawRegion(arrowSprite, 0, 0, 13, 16, 0, exit.minX - 12 - runArrow, exit.maxY - 12, fw.g);
                else
                    a.DrawRegion(arrowSprite, 0, 0, 13, 16, 0, exit.minX - 12 - runArrow, exit.maxY - 32, fw.g);
            }
            else
                a.DrawRegion(arrowSprite, 0, 0, 13, 16, 4, exit.minX + (exit.maxX - exit.minX) / 2, exit.maxY - 48 - runArrow, fw.g);
        }
    }
    public static Npc FindNpcById(short templateId)
    {
        // The first NPC in list order with the template id wins; null means none.
        for (int i = 0; i < npcs.Count(); i++)
        {
            Npc npc = (Npc)npcs.ElementAt(i);
            if (npc.template.npcTemplateId == templateId)
                return npc;
        }
        return null;
    }
    public static Player FindCharacterById(int charId)
    {
        // The own character is checked first, so it is returned even if characters also holds an
        // entry with that id.
        if (Player.GetMyCharacter() != null && charId == Player.GetMyCharacter().charID)
            return Player.GetMyCharacter();
        for (int i = 0; i < characters.Count(); i++)
        {
            Player character = (Player)characters.ElementAt(i);
            if (character.charID == charId)
                return character;
        }
        return null;
    }
    public static Mob GetMobByIndex(sbyte index)
    {
        // No range check is made here; the caller must pass a valid position in mobs.
        return (Mob)mobs.ElementAt(index);
    }
    public static Mob FindMobById(int mobId)
    {
        for (int i = 0; i < mobs.Count(); i++)
        {
            Mob mob = (Mob)mobs.ElementAt(i);
            if (mob.mobId == mobId)
                return mob;
        }
        return null;
    }
    public static Npc FindNpcOfCurrentType()
    {
        for (int i = 0; i < npcs.Count(); i++)
        {
            Npc npc = (Npc)npcs.ElementAt(i);
            // GetTaskNpcTemplateId is evaluated again on each iteration.
            if (npc.template.npcTemplateId == GetTaskNpcTemplateId())
                return npc;
        }
        return null;
    }
    private void DrawTaskNpcArrow(Graphics a)
    {
        try
        {
            if (av.ahc == null)
            {
                // Nothing is drawn while av.ahc is set or when the task template id is −1.
                sbyte templateId = GetTaskNpcTemplateId();
                if (templateId != -1)
                {
                    Npc nearest = null;
                    for (int i = 0; i < npcs.Count(); i++)
                    {
                        Npc npc = (Npc)npcs.ElementAt(i);
                        if (npc.template.npcTemplateId == templateId)
                        {
                            if (nearest == null)
                                nearest = npc;
                            else if (System.Math.Abs(npc.x - Player.GetMyCharacter().x) < System.Math.Abs(nearest.x - Player.GetMyCharacter().x))
                                nearest = npc;
                        }
                    }
                    // The arrow appears only when the NPC is outside the view, where lying on a
                    // view edge counts as outside, and its statusMe is not 15. It blinks, showing
                    // for five of every ten ticks.
                    if (nearest != null && nearest.statusMe != 15 && (nearest.x <= cameraX || nearest.x >= cameraX + viewWidth || nearest.y <= cameraY || nearest.y >= cameraY + viewHeight) && Dialogs.gameTick % 10 >= 5)
                    {
                        int dx = nearest.x - Player.GetMyCharacter().x;
                        int dy = nearest.y - Player.GetMyCharacter().y;
                        int arrowX = 0;
                        int arrowY = 0;
                        int direction = 0;
                        // The dominant axis picks the edge. Example: dx 300 and dy −50 use the
                        // right edge with direction 0. dx −20 and dy 200 use the bottom centre
                        // with direction 5.
                        if (dx > 0 && dy >= 0)
                        {
                            if (System.Math.Abs(dx) >= System.Math.Abs(dy))
                            {
                                arrowX = viewWidth - 10;
                                arrowY = viewHeight / 2 + 30;
                                if (Dialogs.isTouch)
                                    arrowY = viewHeight / 2 + 10;
                                direction = 0;
                            }
                            else
                            {
                                arrowX = viewWidth / 2;
                                arrowY = viewHeight - 10;
                                direction = 5;
                            }
                        }
                        else if (dx >= 0 && dy < 0)
                        {
                            if (System.Math.Abs(dx) >= System.Math.Abs(dy))
                            {
                                arrowX = viewWidth - 10;
                                arrowY = viewHeight / 2 + 30;
                                if (Dialogs.isTouch)
                                    arrowY = viewHeight / 2 + 10;
                                direction = 0;
                            }
                            else
                            {
                                arrowX = viewWidth / 2;
                                arrowY = 10;
                                direction = 6;
                            }
                        }
                        if (dx < 0 && dy >= 0)
                        {
                            if (System.Math.Abs(dx) >= System.Math.Abs(dy))
                            {
                                arrowX = 10;
                                arrowY = viewHeight / 2 + 30;
                                if (Dialogs.isTouch)
                                    arrowY = viewHeight / 2 + 10;
                                direction = 3;
                            }
                            else
                            {
                                arrowX = viewWidth / 2;
                                arrowY = viewHeight - 10;
                                direction = 5;
                            }
                        }
                        else if (dx <= 0 && dy < 0)
                        {
                            if (System.Math.Abs(dx) >= System.Math.Abs(dy))
                            {
                                arrowX = 10;
                                arrowY = viewHeight / 2 + 30;
                                if (Dialogs.isTouch)
                                    arrowY = viewHeight / 2 + 10;
                                direction = 3;
                            }
                            else
                            {
                                arrowX = viewWidth / 2;
                                arrowY = 10;
                                direction = 6;
                            }
                        }
                        // Arrow positions are screen coordinates, so any leftover translation is
                        // cleared first.
                        ResetScreenRect(a);
                        a.DrawRegion(arrowSprite, 0, 0, 13, 16, direction, arrowX, arrowY, fw.g);
                    }
                }
            }
        }
        catch (System.Exception exception)
        {
            // Any failure is logged and only this arrow is skipped for the frame.
            ErrorLog.Write(StringDecryptor.Decrypt("", 60314) + exception.ToString());
        }
    }
    public static void ResetScreenRect(Graphics a)
    {
        // Translating by the negated current offsets cancels every offset applied so far. The clip
        // then spans from 200 pixels above the screen top to the screen bottom.
        a.Translate(-a.GetTranslateX(), -a.GetTranslateY());
        a.SetClip(0, -200, Dialogs.screenWidth, 200 + Dialogs.screenHeight);
    }
}
