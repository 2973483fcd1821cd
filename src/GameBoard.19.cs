public partial class GameBoard : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Generator for the werewolf's attack on its turn. It keeps only the acting cell index and the
    /// board, and each enumeration builds a fresh enumerator that starts at state 0.
    /// </summary>
    [System.Serializable]
    internal sealed class __werewolfSkillDamage__c__Iterator1 : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds> {
        internal int __cellIndex__15;
        internal GameBoard __this__16;
        public __werewolfSkillDamage__c__Iterator1(int cellIndex, GameBoard self_) {
            this.__cellIndex__15 = cellIndex;
            this.__this__16 = self_;
        }
        /// <summary>
        /// Each call hands the stored index and board to a new enumerator. Enumerating twice
        /// therefore replays the whole sequence, sounds, impacts and hits included.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator() { return new __werewolfSkillDamage__c__Iterator1.__werewolfSkillDamage__c__Iterator1_2(this.__cellIndex__15, this.__this__16); }
        [System.Serializable]
        internal sealed class __werewolfSkillDamage__c__Iterator1_2 : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator {
            /// <summary>
            /// Each pair holds a cell read from boardState and the GameCell component fetched from
            /// it. They are kept in fields so they survive between yields, even though each is used
            /// right after it is set.
            /// </summary>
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
            /// <summary>
            /// Resumes at the step stored in _state. Without the skill, state 0 breaks out to the
            /// single shot below, which waits 0.2 s and then hits in state 5. With the skill,
            /// states 2, 3 and 4 each kick one fixed cell (9, 10, 11), 0.1 s apart. Returning false
            /// ends the coroutine.
            /// </summary>
            public override bool MoveNext() {
                switch (_state) {
                case 0:
                    // A unit standing on webIndex clears it to 0 whether or not the web is active.
                    // When webActive is set, the turn then ends with no attack at all.
                    if (__cellIndex__17 == GameBoard.webIndex) {
                        GameBoard.webIndex = 0;
                        if (GameBoard.webActive)
                            return false;
                    }
                    // The skill path sets the animation flag, plays the sound and waits 0.1 s
                    // before the first kick in state 2.
                    if (GameBoard.werewolfSkill) {
                        GameBoard.werewolfSkillAnim = true;
                        if (GameBoard.audioOn)
                            ((UnityEngine.Component)__this__18).GetComponent<UnityEngine.AudioSource>().PlayOneShot(__this__18.werewolfSkillSFX, 0.7f);
                        return Yield(2, new UnityEngine.WaitForSeconds(0.1f));
                    }
                    break;
                case 2:
                    // Cell 9 is skipped when the unit is at index 14, and empty or dragon cells
                    // are never hit. The impact spawns at the cell's posX + 5, posY + 40. enemyHit
                    // runs as its own coroutine, so the kicks do not wait for the damage to
                    // finish.
                    if (__cellIndex__17 != 14 && GameBoard.boardState[9].cellState != GameCellStates.EMPTY && GameBoard.boardState[9].cellState != GameCellStates.DRAGON) {
                        __browseCell__7_4 = GameBoard.boardState[9];
                        __positionPacket__5 = (GameCell)((UnityEngine.Component)__browseCell__7_4).GetComponent(typeof(GameCell));
                        UnityEngine.Object.Instantiate(__this__18.kickImpact, new UnityEngine.Vector2((float)(__positionPacket__5.posX + 5), (float)(__positionPacket__5.posY + 40)), UnityEngine.Quaternion.identity);
                        __this__18.StartCoroutine(__this__18.enemyHit(9, GameBoard.werewolfSkillDamage));
                    }
                    // This sound and the 0.1 s wait happen even when cell 9 was skipped, so the
                    // timing of the later kicks stays the same.
                    if (GameBoard.audioOn)
                        ((UnityEngine.Component)__this__18).GetComponent<UnityEngine.AudioSource>().PlayOneShot(__this__18.werewolfSkillSFX, 0.7f);
                    return Yield(3, new UnityEngine.WaitForSeconds(0.1f));
                case 3:
                    // The second kick has no index exclusion; only empty and dragon cells are
                    // spared.
                    if (GameBoard.boardState[10].cellState != GameCellStates.EMPTY && GameBoard.boardState[10].cellState != GameCellStates.DRAGON) {
                        __browseCell__8_4 = GameBoard.boardState[10];
                        __positionPacket1__5 = (GameCell)((UnityEngine.Component)__browseCell__8_4).GetComponent(typeof(GameCell));
                        UnityEngine.Object.Instantiate(__this__18.kickImpact, new UnityEngine.Vector2((float)(__positionPacket1__5.posX + 5), (float)(__positionPacket1__5.posY + 40)), UnityEngine.Quaternion.identity);
                        __this__18.StartCoroutine(__this__18.enemyHit(10, GameBoard.werewolfSkillDamage));
                    }
                    // From index 12 the third kick on cell 11 is dropped. The break then leads to
                    // the check below, which ends the coroutine while werewolfSkill is still set.
                    if (__cellIndex__17 != 12) {
                        if (GameBoard.audioOn)
                            ((UnityEngine.Component)__this__18).GetComponent<UnityEngine.AudioSource>().PlayOneShot(__this__18.werewolfSkillSFX, 0.7f);
                        return Yield(4, new UnityEngine.WaitForSeconds(0.1f));
                    }
                    break;
                case 4:
                    // The last kick follows the same rule as the first two. Its break also reaches
                    // the end check below.
                    if (GameBoard.boardState[11].cellState != GameCellStates.EMPTY && GameBoard.boardState[11].cellState != GameCellStates.DRAGON) {
                        __browseCell__9_4 = GameBoard.boardState[11];
                        __positionPacket2__5 = (GameCell)((UnityEngine.Component)__browseCell__9_4).GetComponent(typeof(GameCell));
                        UnityEngine.Object.Instantiate(__this__18.kickImpact, new UnityEngine.Vector2((float)(__positionPacket2__5.posX + 5), (float)(__positionPacket2__5.posY + 40)), UnityEngine.Quaternion.identity);
                        __this__18.StartCoroutine(__this__18.enemyHit(11, GameBoard.werewolfSkillDamage));
                    }
                    break;
                case 5:
                    // The normal shot targets the cell three below the unit, for example index 13
                    // hits cell 10, using werewolfDamage rather than the skill damage. No impact
                    // object is spawned here. YieldDefault(1) moves to state 1, which the default
                    // case treats as finished.
                    __browseCell__14_4 = GameBoard.boardState[__cellIndex__17 - 3];
                    __positionPacket7__5 = (GameCell)((UnityEngine.Component)__browseCell__14_4).GetComponent(typeof(GameCell));
                    if (GameBoard.boardState[__cellIndex__17 - 3].cellState != GameCellStates.EMPTY)
                        __this__18.StartCoroutine(__this__18.enemyHit(__cellIndex__17 - 3, GameBoard.werewolfDamage));
                    YieldDefault(1);
                    return false;
                default:
                    return false;
                }
                // Reached after a break. While werewolfSkill is set, the sequence stops here, so
                // the plain shot only runs when the skill is off. A dragon on the target cell also
                // blocks the shot. That lookup needs a cell index of at least 3.
                if (GameBoard.werewolfSkill)
                    return false;
                if (GameBoard.boardState[__cellIndex__17 - 3].cellState == GameCellStates.DRAGON)
                    return false;
                // Sets the shoot animation flag and plays the quieter werewolf sound. After 0.2 s,
                // state 5 applies the damage.
                GameBoard.werewolfShootAnim = true;
                if (GameBoard.audioOn)
                    ((UnityEngine.Component)__this__18).GetComponent<UnityEngine.AudioSource>().PlayOneShot(__this__18.werewolfSFX, 0.6f);
                return Yield(5, new UnityEngine.WaitForSeconds(0.2f));
            }
        }
    }
    /// <summary>
    /// Generator for the summoner's turn, built the same way as the werewolf one: the stored index
    /// and board are handed to a new enumerator on each enumeration.
    /// </summary>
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
            /// <summary>
            /// These fields keep the three target cells, and their GameCell components, that the
            /// plain attack reads before its first wait.
            /// </summary>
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
            /// <summary>
            /// With the skill, the summoner places a dragon on the cell three below itself. The
            /// dragon is then given 3 turns and a first attack. Without the skill, it throws at the
            /// cells 6, 9 and 12 below, 0.15 s apart.
            /// </summary>
            public override bool MoveNext() {
                switch (_state) {
                case 0:
                    // Same web rule as the werewolf: the index is cleared, and an active web
                    // cancels the turn.
                    if (__cellIndex__21 == GameBoard.webIndex) {
                        GameBoard.webIndex = 0;
                        if (GameBoard.webActive)
                            return false;
                    }
                    if (GameBoard.summonerSkill) {
                        GameBoard.summonerSkillAnim = true;
                        if (GameBoard.audioOn)
                            ((UnityEngine.Component)__this__22).GetComponent<UnityEngine.AudioSource>().PlayOneShot(__this__22.dragonSummonSFX, 0.6f);
                        // The summon sound and animation flag are already set by this point. If
                        // the target cell is occupied, no dragon is placed and the coroutine ends.
                        if (GameBoard.boardState[__cellIndex__21 - 3].cellState != GameCellStates.EMPTY)
                            return false;
                        // A non-zero dragonIndex is treated as a dragon already on the board.
                        // dragonKill2 runs first, and the new dragon is placed 0.1 s later in
                        // state 2.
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
                    // Runs 0.5 s after placement: dragonTurns is set to 3 and dragonAttack starts
                    // on the recorded index. The break then reaches the check below, which ends
                    // the coroutine while summonerSkill is set.
                    GameBoard.dragonTurns = 3;
                    __this__22.StartCoroutine(__this__22.dragonAttack(GameBoard.dragonIndex));
                    GameBoard.dragShootAnim = true;
                    break;
                case 4:
                    // Each throw spawns the effect at the stored cell's posX + 125 and a posY
                    // offset that grows by 5 per throw (150, 155, 160). It then hits that cell
                    // with summonerDamage if the cell is not empty. At index 13 the targets are 7,
                    // 4 and 1.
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
                    // The last throw goes to state 1, which the default case ends.
                    YieldDefault(1);
                    return false;
                default:
                    return false;
                }
                // The plain attack runs only when the skill is off.
                if (GameBoard.summonerSkill)
                    return false;
                GameBoard.summonerShootAnim = true;
                // All three cells are fetched before the first yield, so the throws use the
                // positions held at the start of the sequence. Every index stays non-negative only
                // when the cell index is at least 12.
                __browseCell__10_4 = GameBoard.boardState[__cellIndex__21 - 6];
                __positionPacket3__5 = (GameCell)((UnityEngine.Component)__browseCell__10_4).GetComponent(typeof(GameCell));
                __browseCell__11_4 = GameBoard.boardState[__cellIndex__21 - 9];
                __positionPacket4__5 = (GameCell)((UnityEngine.Component)__browseCell__11_4).GetComponent(typeof(GameCell));
                __browseCell__12_4 = GameBoard.boardState[__cellIndex__21 - 12];
                __positionPacket5__5 = (GameCell)((UnityEngine.Component)__browseCell__12_4).GetComponent(typeof(GameCell));
                if (GameBoard.audioOn)
                    ((UnityEngine.Component)__this__22).GetComponent<UnityEngine.AudioSource>().PlayOneShot(__this__22.knifeSFX, 0.7f);
                // The knife sound plays once, and the first throw lands 0.3 s later in state 4.
                return Yield(4, new UnityEngine.WaitForSeconds(0.3f));
            }
            /// <summary>
            /// Used both directly from state 0 and from state 2 after an old dragon is removed. It
            /// marks the cell as DRAGON, moves that cell's object into place, records dragonIndex,
            /// then waits 0.5 s into state 3.
            /// </summary>
            private bool PlaceDragon() {
                __this__22.SetCellState(__cellIndex__21 - 3, GameCellStates.DRAGON);
                __this__22.SetCellPositionWithIndex(GameBoard.boardState[__cellIndex__21 - 3], __cellIndex__21 - 3);
                GameBoard.dragonIndex = __cellIndex__21 - 3;
                return Yield(3, new UnityEngine.WaitForSeconds(0.5f));
            }
        }
    }
    [System.Serializable]
    internal sealed partial class __mageSkillDamage__c__Iterator3 : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds> {
        /// <summary>
        /// The cell index and board passed to every enumerator this generator creates.
        /// </summary>
        internal int __cellIndex__23;
        internal GameBoard __this__24;
        public __mageSkillDamage__c__Iterator3(int cellIndex, GameBoard self_) {
            this.__cellIndex__23 = cellIndex;
            this.__this__24 = self_;
        }
        /// <summary>
        /// Like the other generators, each enumeration gets its own enumerator built from the
        /// stored index and board.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator() { return new __mageSkillDamage__c__Iterator3.__mageSkillDamage__c__Iterator3_4(this.__cellIndex__23, this.__this__24); }
        [System.Serializable]
        internal sealed partial class __mageSkillDamage__c__Iterator3_4 : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator {
            internal GameCell ajo;
            internal GameCell ajp;
            internal UnityEngine.GameObject ajq;
            internal int ajr;
            internal GameBoard ajs;
            /// <summary>
            /// Keeps the cell index in ajr and the board in ajs, the same pair the outer generator
            /// passes in.
            /// </summary>
            public __mageSkillDamage__c__Iterator3_4(int cellIndex, GameBoard self_) {
                this.ajr = cellIndex;
                this.ajs = self_;
            }
        }
    }
}
