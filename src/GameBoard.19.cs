public partial class GameBoard : UnityEngine.MonoBehaviour {
    internal sealed partial class __alchemistSkillDamage__c__Iterator0 : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds> {
        internal sealed partial class __alchemistSkillDamage__c__Iterator0_1 : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator {
            /// <summary>
            /// The index order here must match the cases in SetGreen, since a highlight is set and
            /// cleared by index. It also fixes the highlight order within a cell.
            /// </summary>
            private static readonly GameCellStates[] healRoles = new GameCellStates[] {
                GameCellStates.SWORDSMAN,
                GameCellStates.MONK,
                GameCellStates.BARD,
                GameCellStates.ARCHER,
                GameCellStates.MAGE,
                GameCellStates.ALCHEMIST,
                GameCellStates.WEREWOLF,
                GameCellStates.SUMMONER
            };
            /// <summary>
            /// Resume states are laid out in bands. State 2 is after the heal sound, states 3..34
            /// are ally highlights, and states 35..37 are the knife hits. The highlight band must
            /// stay below 35, or the default branch would decode a knife state as a highlight.
            /// </summary>
            public override bool MoveNext() {
                int cell = 12;
                int role = 0;
                switch (_state) {
                case 0:
                    // A web on the acting cell is consumed (webIndex reset to 0) whether or not it
                    // is active. The action is cancelled only when webActive is set.
                    if (__cellIndex__11 == GameBoard.webIndex) {
                        GameBoard.webIndex = 0;
                        if (GameBoard.webActive)
                            return false;
                    }
                    // Without the skill, the heal is skipped entirely and the knife attack starts.
                    if (!GameBoard.alchemistSkill)
                        return Attack();
                    GameBoard.alchemistSkillAnim = true;
                    if (GameBoard.audioOn)
                        ((UnityEngine.Component)__this__14).GetComponent<UnityEngine.AudioSource>().PlayOneShot(__this__14.alchemistHealSFX, 0.3f);
                    // The potion visuals in state 2 follow the alchemist heal sound after 0.5s.
                    return Yield(2, new UnityEngine.WaitForSeconds(0.5f));
                case 1:
                    return false;
                case 2:
                    if (GameBoard.audioOn)
                        ((UnityEngine.Component)__this__14).GetComponent<UnityEngine.AudioSource>().PlayOneShot(__this__14.bardHealSFX, 0.8f);
                    // Four potion effects spawn at fixed screen positions, independent of where
                    // allies stand.
                    UnityEngine.Object.Instantiate(__this__14.alchPotionHeal, new UnityEngine.Vector2(-140f, -120f), UnityEngine.Quaternion.identity);
                    UnityEngine.Object.Instantiate(__this__14.alchPotionHeal, new UnityEngine.Vector2(0f, -120f), UnityEngine.Quaternion.identity);
                    UnityEngine.Object.Instantiate(__this__14.alchPotionHeal, new UnityEngine.Vector2(140f, -120f), UnityEngine.Quaternion.identity);
                    UnityEngine.Object.Instantiate(__this__14.alchPotionHeal, new UnityEngine.Vector2(0f, -250f), UnityEngine.Quaternion.identity);
                    break;
                case 35:
                    // Only the nearest cell is checked for a dragon; a dragon there gets neither
                    // an impact nor damage. The farther cells have no dragon check.
                    if (GameBoard.boardState[__cellIndex__11 - 3].cellState != GameCellStates.DRAGON) {
                        UnityEngine.Object.Instantiate(__this__14.knifeImpact, new UnityEngine.Vector2((float)__positionPacket1__2.posX, (float)__positionPacket1__2.posY), UnityEngine.Quaternion.identity);
                        // Empty cells still get the impact effect but no damage.
                        if (GameBoard.boardState[__cellIndex__11 - 3].cellState != GameCellStates.EMPTY)
                            __this__14.StartCoroutine(__this__14.enemyHit(__cellIndex__11 - 3, GameBoard.alchemistDamage));
                    }
                    return Yield(36, new UnityEngine.WaitForSeconds(0.1f));
                case 36:
                    // Impacts rise 20 units per step further ahead (0, 20, 40) on top of each
                    // cell's position.
                    UnityEngine.Object.Instantiate(__this__14.knifeImpact, new UnityEngine.Vector2((float)__positionPacket2__2.posX, (float)(__positionPacket2__2.posY + 20)), UnityEngine.Quaternion.identity);
                    if (GameBoard.boardState[__cellIndex__11 - 6].cellState != GameCellStates.EMPTY)
                        __this__14.StartCoroutine(__this__14.enemyHit(__cellIndex__11 - 6, GameBoard.alchemistDamage));
                    return Yield(37, new UnityEngine.WaitForSeconds(0.1f));
                case 37:
                    UnityEngine.Object.Instantiate(__this__14.knifeImpact, new UnityEngine.Vector2((float)__positionPacket3__2.posX, (float)(__positionPacket3__2.posY + 40)), UnityEngine.Quaternion.identity);
                    if (GameBoard.boardState[__cellIndex__11 - 9].cellState != GameCellStates.EMPTY)
                        __this__14.StartCoroutine(__this__14.enemyHit(__cellIndex__11 - 9, GameBoard.alchemistDamage));
                    // The enumerator is marked finished (state 1) before returning false, so a
                    // later MoveNext ends at once via case 1.
                    YieldDefault(1);
                    return false;
                default:
                    // Resuming after an ally highlight: states 3..34 encode cell 12..15 and role 0..7.
                    cell = 12 + (_state - 3) / 8;
                    role = (_state - 3) % 8;
                    SetGreen(role, false);
                    role++;
                    break;
                }
                return ContinueHeal(cell, role);
            }
            private bool ContinueHeal(int cell, int role) {
                // The scan walks cells 12..15 in order and restarts the role at 0 for each new
                // cell. A cell with no matching role produces no pause.
                for (; cell <= 15; cell++, role = 0) {
                    // This runs only on a cell's first visit (role 0). It is not repeated when the
                    // scan resumes partway through the same cell after a highlight.
                    if (role == 0)
                        __this__14.GetCellState(cell);
                    for (; role < healRoles.Length; role++) {
                        if (GameBoard.boardState[cell].cellState == healRoles[role]) {
                            SetGreen(role, true);
                            // The state encodes where to resume: 3 + (cell-12)*8 + role. Cells
                            // 12..15 and roles 0..7 give states 3..34. For example, cell 13 with
                            // role 2 yields state 3+8+2 = 13. Each highlight stays on for 0.1s
                            // until MoveNext clears it in the default branch.
                            return Yield(3 + (cell - 12) * 8 + role, new UnityEngine.WaitForSeconds(0.1f));
                        }
                    }
                }
                // The heal runs only after every highlight has played. Each member gains
                // alchemistHeal only while below its max, and the sum is not capped here.
                if (GameBoard.swordsmanHP < GameBoard.maxSwordsmanHP)
                    GameBoard.swordsmanHP += GameBoard.alchemistHeal;
                if (GameBoard.monkHP < GameBoard.maxMonkHP)
                    GameBoard.monkHP += GameBoard.alchemistHeal;
                if (GameBoard.bardHP < GameBoard.maxBardHP)
                    GameBoard.bardHP += GameBoard.alchemistHeal;
                if (GameBoard.archerHP < GameBoard.maxArcherHP)
                    GameBoard.archerHP += GameBoard.alchemistHeal;
                if (GameBoard.mageHP < GameBoard.maxMageHP)
                    GameBoard.mageHP += GameBoard.alchemistHeal;
                if (GameBoard.alchemistHP < GameBoard.maxAlchemistHP)
                    GameBoard.alchemistHP += GameBoard.alchemistHeal;
                if (GameBoard.werewolfHP < GameBoard.maxWerewolfHP)
                    GameBoard.werewolfHP += GameBoard.alchemistHeal;
                if (GameBoard.summonerHP < GameBoard.maxSummonerHP)
                    GameBoard.summonerHP += GameBoard.alchemistHeal;
                // After a skill heal, Attack returns false at once because alchemistSkill is still
                // set. So the skill replaces the knife attack rather than adding to it.
                return Attack();
            }
            private bool Attack() {
                if (GameBoard.alchemistSkill)
                    return false;
                GameBoard.alchemistShootAnim = true;
                if (GameBoard.audioOn)
                    ((UnityEngine.Component)__this__14).GetComponent<UnityEngine.AudioSource>().PlayOneShot(__this__14.alchemistAttackSFX, 0.5f);
                // The three target cells lie 3, 6 and 9 indices ahead, so cellIndex must be at
                // least 9 for these lookups to stay in range. Their GameCell components are cached
                // here so the staggered states 35..37 can place impacts.
                __browseCell__0_13 = GameBoard.boardState[__cellIndex__11 - 3];
                __positionPacket1__2 = (GameCell)((UnityEngine.Component)__browseCell__0_13).GetComponent(typeof(GameCell));
                __browseCell__3_13 = GameBoard.boardState[__cellIndex__11 - 6];
                __positionPacket2__2 = (GameCell)((UnityEngine.Component)__browseCell__3_13).GetComponent(typeof(GameCell));
                __browseCell__6_13 = GameBoard.boardState[__cellIndex__11 - 9];
                __positionPacket3__2 = (GameCell)((UnityEngine.Component)__browseCell__6_13).GetComponent(typeof(GameCell));
                if (GameBoard.audioOn)
                    ((UnityEngine.Component)__this__14).GetComponent<UnityEngine.AudioSource>().PlayOneShot(__this__14.knifeSFX, 0.7f);
                // The first hit lands 0.25s after the throw sound. Each following cell is 0.1s
                // later.
                return Yield(35, new UnityEngine.WaitForSeconds(0.25f));
            }
            /// <summary>
            /// Roles outside 0..7 set nothing.
            /// </summary>
            private static void SetGreen(int role, bool value) {
                switch (role) {
                case 0:
                    GameBoard.swordsmanGreen = value;
                    break;
                case 1:
                    GameBoard.monkGreen = value;
                    break;
                case 2:
                    GameBoard.bardGreen = value;
                    break;
                case 3:
                    GameBoard.archerGreen = value;
                    break;
                case 4:
                    GameBoard.mageGreen = value;
                    break;
                case 5:
                    GameBoard.alchemistGreen = value;
                    break;
                case 6:
                    GameBoard.werewolfGreen = value;
                    break;
                case 7:
                    GameBoard.summonerGreen = value;
                    break;
                }
            }
        }
    }
    [System.Serializable]
    internal sealed class __werewolfSkillDamage__c__Iterator1 : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds> {
        internal int __cellIndex__15;
        internal GameBoard __this__16;
        public __werewolfSkillDamage__c__Iterator1(int cellIndex, GameBoard self_) {
            this.__cellIndex__15 = cellIndex;
            this.__this__16 = self_;
        }
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator() { return new __werewolfSkillDamage__c__Iterator1.__werewolfSkillDamage__c__Iterator1_2(this.__cellIndex__15, this.__this__16); }
        [System.Serializable]
        internal sealed class __werewolfSkillDamage__c__Iterator1_2 : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator {
            internal GameCell __browseCell__7_4;
            internal GameCell __positionPacket__5;
            internal GameCell __browseCell__8_4;
            internal GameCell __positionPacket1__5;
            internal GameCell __browseCell__9_4;
            internal GameCell __positionPacket2__5;
            internal GameCell __browseCell__14_4;
            internal GameCell __positionPacket7__5;
            internal int __cellIndex__17;
            internal GameBoard __this__18;
            public __werewolfSkillDamage__c__Iterator1_2(int cellIndex, GameBoard self_) {
                this.__cellIndex__17 = cellIndex;
                this.__this__18 = self_;
            }
            public override bool MoveNext() {
                switch (_state) {
                case 0:
                    if (__cellIndex__17 == GameBoard.webIndex) {
                        GameBoard.webIndex = 0;
                        if (GameBoard.webActive)
                            return false;
                    }
                    // The skill kicks cells 9, 10 and 11 in turn, 0.1s apart. An empty cell or a
                    // dragon is skipped without effect.
                    if (GameBoard.werewolfSkill) {
                        GameBoard.werewolfSkillAnim = true;
                        if (GameBoard.audioOn)
                            ((UnityEngine.Component)__this__18).GetComponent<UnityEngine.AudioSource>().PlayOneShot(__this__18.werewolfSkillSFX, 0.7f);
                        return Yield(2, new UnityEngine.WaitForSeconds(0.1f));
                    }
                    break;
                case 2:
                    // From cell 14, cell 9 is never kicked.
                    if (__cellIndex__17 != 14 && GameBoard.boardState[9].cellState != GameCellStates.EMPTY && GameBoard.boardState[9].cellState != GameCellStates.DRAGON) {
                        __browseCell__7_4 = GameBoard.boardState[9];
                        __positionPacket__5 = (GameCell)((UnityEngine.Component)__browseCell__7_4).GetComponent(typeof(GameCell));
                        UnityEngine.Object.Instantiate(__this__18.kickImpact, new UnityEngine.Vector2((float)(__positionPacket__5.posX + 5), (float)(__positionPacket__5.posY + 40)), UnityEngine.Quaternion.identity);
                        __this__18.StartCoroutine(__this__18.enemyHit(9, GameBoard.werewolfSkillDamage));
                    }
                    if (GameBoard.audioOn)
                        ((UnityEngine.Component)__this__18).GetComponent<UnityEngine.AudioSource>().PlayOneShot(__this__18.werewolfSkillSFX, 0.7f);
                    return Yield(3, new UnityEngine.WaitForSeconds(0.1f));
                case 3:
                    if (GameBoard.boardState[10].cellState != GameCellStates.EMPTY && GameBoard.boardState[10].cellState != GameCellStates.DRAGON) {
                        __browseCell__8_4 = GameBoard.boardState[10];
                        __positionPacket1__5 = (GameCell)((UnityEngine.Component)__browseCell__8_4).GetComponent(typeof(GameCell));
                        UnityEngine.Object.Instantiate(__this__18.kickImpact, new UnityEngine.Vector2((float)(__positionPacket1__5.posX + 5), (float)(__positionPacket1__5.posY + 40)), UnityEngine.Quaternion.identity);
                        __this__18.StartCoroutine(__this__18.enemyHit(10, GameBoard.werewolfSkillDamage));
                    }
                    // From cell 12, the sequence stops after cell 10, so cell 11 is never kicked.
                    // Breaking here reaches the check below, which ends the coroutine because
                    // werewolfSkill is set.
                    if (__cellIndex__17 != 12) {
                        if (GameBoard.audioOn)
                            ((UnityEngine.Component)__this__18).GetComponent<UnityEngine.AudioSource>().PlayOneShot(__this__18.werewolfSkillSFX, 0.7f);
                        return Yield(4, new UnityEngine.WaitForSeconds(0.1f));
                    }
                    break;
                case 4:
                    if (GameBoard.boardState[11].cellState != GameCellStates.EMPTY && GameBoard.boardState[11].cellState != GameCellStates.DRAGON) {
                        __browseCell__9_4 = GameBoard.boardState[11];
                        __positionPacket2__5 = (GameCell)((UnityEngine.Component)__browseCell__9_4).GetComponent(typeof(GameCell));
                        UnityEngine.Object.Instantiate(__this__18.kickImpact, new UnityEngine.Vector2((float)(__positionPacket2__5.posX + 5), (float)(__positionPacket2__5.posY + 40)), UnityEngine.Quaternion.identity);
                        __this__18.StartCoroutine(__this__18.enemyHit(11, GameBoard.werewolfSkillDamage));
                    }
                    break;
                case 5:
                    __browseCell__14_4 = GameBoard.boardState[__cellIndex__17 - 3];
                    __positionPacket7__5 = (GameCell)((UnityEngine.Component)__browseCell__14_4).GetComponent(typeof(GameCell));
                    // Normal attack damage uses werewolfDamage and hits only the cell directly
                    // ahead. The skill kicks use werewolfSkillDamage instead.
                    if (GameBoard.boardState[__cellIndex__17 - 3].cellState != GameCellStates.EMPTY)
                        __this__18.StartCoroutine(__this__18.enemyHit(__cellIndex__17 - 3, GameBoard.werewolfDamage));
                    YieldDefault(1);
                    return false;
                default:
                    return false;
                }
                // This ends the skill path after its last kick, so a skill turn never also makes a
                // normal attack.
                if (GameBoard.werewolfSkill)
                    return false;
                // A dragon directly ahead cancels the normal attack completely, including the
                // animation and sound.
                if (GameBoard.boardState[__cellIndex__17 - 3].cellState == GameCellStates.DRAGON)
                    return false;
                GameBoard.werewolfShootAnim = true;
                if (GameBoard.audioOn)
                    ((UnityEngine.Component)__this__18).GetComponent<UnityEngine.AudioSource>().PlayOneShot(__this__18.werewolfSFX, 0.6f);
                return Yield(5, new UnityEngine.WaitForSeconds(0.2f));
            }
        }
    }
    [System.Serializable]
    internal sealed class __summonerSkillDamage__c__Iterator2 : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds> {
        internal int __cellIndex__19;
        internal GameBoard __this__20;
        public __summonerSkillDamage__c__Iterator2(int cellIndex, GameBoard self_) {
            this.__cellIndex__19 = cellIndex;
            this.__this__20 = self_;
        }
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator() { return new __summonerSkillDamage__c__Iterator2.__summonerSkillDamage__c__Iterator2_3(this.__cellIndex__19, this.__this__20); }
        [System.Serializable]
        internal sealed class __summonerSkillDamage__c__Iterator2_3 : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator {
            internal GameCell __browseCell__10_4;
            internal GameCell __positionPacket3__5;
            internal GameCell __browseCell__11_4;
            internal GameCell __positionPacket4__5;
            internal GameCell __browseCell__12_4;
            internal GameCell __positionPacket5__5;
            internal int __cellIndex__21;
            internal GameBoard __this__22;
            public __summonerSkillDamage__c__Iterator2_3(int cellIndex, GameBoard self_) {
                this.__cellIndex__21 = cellIndex;
                this.__this__22 = self_;
            }
            public override bool MoveNext() {
                switch (_state) {
                case 0:
                    if (__cellIndex__21 == GameBoard.webIndex) {
                        GameBoard.webIndex = 0;
                        if (GameBoard.webActive)
                            return false;
                    }
                    // The summon plays its animation flag and sound even when it then fails. If
                    // the cell directly ahead is occupied, no dragon is placed.
                    if (GameBoard.summonerSkill) {
                        GameBoard.summonerSkillAnim = true;
                        if (GameBoard.audioOn)
                            ((UnityEngine.Component)__this__22).GetComponent<UnityEngine.AudioSource>().PlayOneShot(__this__22.dragonSummonSFX, 0.6f);
                        if (GameBoard.boardState[__cellIndex__21 - 3].cellState != GameCellStates.EMPTY)
                            return false;
                        // A nonzero dragonIndex counts as an existing dragon. It is removed first,
                        // and the new one is placed 0.1s later, in state 2.
                        if (GameBoard.dragonIndex != 0) {
                            __this__22.dragonKill2();
                            return Yield(2, new UnityEngine.WaitForSeconds(0.1f));
                        }
                        return PlaceDragon();
                    }
                    break;
                case 2:
                    return PlaceDragon();
                case 3:
                    // The dragon gets 3 turns and attacks immediately. The break then reaches the
                    // summonerSkill check, which ends the coroutine.
                    GameBoard.dragonTurns = 3;
                    __this__22.StartCoroutine(__this__22.dragonAttack(GameBoard.dragonIndex));
                    GameBoard.dragShootAnim = true;
                    break;
                case 4:
                    // Snake effects are offset from each target cell, rising 5 units per step
                    // (150, 155, 160). Each hit follows the previous one by 0.15s.
                    UnityEngine.Object.Instantiate(__this__22.snakeAttack, new UnityEngine.Vector2((float)(__positionPacket3__5.posX + 125), (float)(__positionPacket3__5.posY + 150)), UnityEngine.Quaternion.identity);
                    if (GameBoard.boardState[__cellIndex__21 - 6].cellState != GameCellStates.EMPTY)
                        __this__22.StartCoroutine(__this__22.enemyHit(__cellIndex__21 - 6, GameBoard.summonerDamage));
                    return Yield(5, new UnityEngine.WaitForSeconds(0.15f));
                case 5:
                    UnityEngine.Object.Instantiate(__this__22.snakeAttack, new UnityEngine.Vector2((float)(__positionPacket4__5.posX + 125), (float)(__positionPacket4__5.posY + 155)), UnityEngine.Quaternion.identity);
                    if (GameBoard.boardState[__cellIndex__21 - 9].cellState != GameCellStates.EMPTY)
                        __this__22.StartCoroutine(__this__22.enemyHit(__cellIndex__21 - 9, GameBoard.summonerDamage));
                    return Yield(6, new UnityEngine.WaitForSeconds(0.15f));
                case 6:
                    UnityEngine.Object.Instantiate(__this__22.snakeAttack, new UnityEngine.Vector2((float)(__positionPacket5__5.posX + 125), (float)(__positionPacket5__5.posY + 160)), UnityEngine.Quaternion.identity);
                    if (GameBoard.boardState[__cellIndex__21 - 12].cellState != GameCellStates.EMPTY)
                        __this__22.StartCoroutine(__this__22.enemyHit(__cellIndex__21 - 12, GameBoard.summonerDamage));
                    // The enumerator is marked finished before returning false, so further
                    // MoveNext calls fall to the default branch and return false.
                    YieldDefault(1);
                    return false;
                default:
                    return false;
                }
                if (GameBoard.summonerSkill)
                    return false;
                GameBoard.summonerShootAnim = true;
                // The normal attack skips the adjacent cell and hits cells 6, 9 and 12 ahead, so
                // cellIndex must be at least 12 for these lookups to stay in range. The cells are
                // cached for the staggered states 4..6.
                __browseCell__10_4 = GameBoard.boardState[__cellIndex__21 - 6];
                __positionPacket3__5 = (GameCell)((UnityEngine.Component)__browseCell__10_4).GetComponent(typeof(GameCell));
                __browseCell__11_4 = GameBoard.boardState[__cellIndex__21 - 9];
                __positionPacket4__5 = (GameCell)((UnityEngine.Component)__browseCell__11_4).GetComponent(typeof(GameCell));
                __browseCell__12_4 = GameBoard.boardState[__cellIndex__21 - 12];
                __positionPacket5__5 = (GameCell)((UnityEngine.Component)__browseCell__12_4).GetComponent(typeof(GameCell));
                if (GameBoard.audioOn)
                    ((UnityEngine.Component)__this__22).GetComponent<UnityEngine.AudioSource>().PlayOneShot(__this__22.knifeSFX, 0.7f);
                return Yield(4, new UnityEngine.WaitForSeconds(0.3f));
            }
            private bool PlaceDragon() {
                __this__22.SetCellState(__cellIndex__21 - 3, GameCellStates.DRAGON);
                __this__22.SetCellPositionWithIndex(GameBoard.boardState[__cellIndex__21 - 3], __cellIndex__21 - 3);
                // The new position is recorded so dragonAttack and the next summon can find the
                // dragon.
                GameBoard.dragonIndex = __cellIndex__21 - 3;
                // The dragon's first attack starts 0.5s after placement, in state 3.
                return Yield(3, new UnityEngine.WaitForSeconds(0.5f));
            }
        }
    }
    [System.Serializable]
    internal sealed partial class __mageSkillDamage__c__Iterator3 : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds> {
        internal int __cellIndex__23;
        internal GameBoard __this__24;
        public __mageSkillDamage__c__Iterator3(int cellIndex, GameBoard self_) {
            this.__cellIndex__23 = cellIndex;
            this.__this__24 = self_;
        }
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator() { return new __mageSkillDamage__c__Iterator3.__mageSkillDamage__c__Iterator3_4(this.__cellIndex__23, this.__this__24); }
        [System.Serializable]
        internal sealed partial class __mageSkillDamage__c__Iterator3_4 : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator {
            internal GameCell __browseCell__13_4;
            internal GameCell __positionPacket6__5;
            internal UnityEngine.GameObject __fireball3__6;
            internal int __cellIndex__25;
            internal GameBoard __this__26;
            public __mageSkillDamage__c__Iterator3_4(int cellIndex, GameBoard self_) {
                this.__cellIndex__25 = cellIndex;
                this.__this__26 = self_;
            }
        }
    }
}
