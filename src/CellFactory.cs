/*
 * Turns a GameCellStates value into a new GameCell by cloning the matching prefab held in one of
 * the component's public fields. Callers pass a state to CreateCellWithState and get back a fresh
 * copy in the scene, never the prefab itself, so changes to the returned cell leave the template
 * untouched. The only shared state is the set of prefab references, which must be assigned before
 * any call. A state with no case yields null rather than a cell.
 */
using UnityEngine;

public class CellFactory : MonoBehaviour
{
    /// <summary>
    /// Prefab templates, one per cell state. Unity serializes public fields of a MonoBehaviour, so
    /// these are normally wired up in the Inspector. Each field here is read by exactly one case in
    /// CreateCellWithState. A new state needs both a new field here and a new case there, or the
    /// factory returns null for it.
    /// </summary>
    public GameCell emptyCell;
    public GameCell swordsmanCell;
    public GameCell monkCell;
    public GameCell bardCell;
    public GameCell archerCell;
    public GameCell mushroomCell;
    public GameCell mushroomYCell;
    public GameCell turtleCell;
    public GameCell turtleRCell;
    public GameCell enemyPriestCell;
    public GameCell mageCell;
    public GameCell knightCell;
    public GameCell enemyMageCell;
    public GameCell alchemistCell;
    public GameCell werewolfCell;
    public GameCell summonerCell;
    public GameCell crabCell;
    public GameCell crab2Cell;
    public GameCell frogCell;
    public GameCell frog2Cell;
    public GameCell birdCell;
    public GameCell bird2Cell;
    public GameCell skeletonCell;
    public GameCell skeleton2Cell;
    public GameCell flameCell;
    public GameCell flame2Cell;
    public GameCell wolfCell;
    public GameCell wolf2Cell;
    public GameCell bombCell;
    public GameCell bomb2Cell;
    public GameCell pigCell;
    public GameCell pig2Cell;
    public GameCell spiritCell;
    public GameCell spiderCell;
    public GameCell spider2Cell;
    public GameCell golemCell;
    public GameCell golem2Cell;
    public GameCell skeletonaCell;
    public GameCell skeletona2Cell;
    public GameCell batCell;
    public GameCell bat2Cell;
    public GameCell knight2Cell;
    public GameCell spirit2Cell;
    public GameCell dragonCell;
    public GameCell shadowWolfCell;
    public GameCell shadowBatCell;
    public GameCell shadowBossCell;

    /// <summary>
    /// Maps the requested state to its prefab with a switch and clones that prefab with
    /// Instantiate. It is virtual, so a subclass can replace or extend the mapping. For example,
    /// passing GameCellStates.CRAB2 clones crab2Cell, while a state missing from the switch skips
    /// every case and returns null. If the chosen prefab field was never assigned, Instantiate
    /// receives a null original, which Unity rejects with an exception instead of returning a cell.
    /// </summary>
    public virtual GameCell CreateCellWithState(GameCellStates cellState)
    {
        // Starts as null so that a state without a matching case falls through to the return
        // unchanged. Callers that may pass such a state should check the result for null.
        GameCell gc = null;
        switch (cellState)
        {
            case GameCellStates.EMPTY:
                // Each case clones its prefab with Instantiate, so every call adds a new object to
                // the scene. The caller owns that object and is responsible for destroying it when
                // it is no longer needed.
                gc = Instantiate(emptyCell) as GameCell;
                break;
            case GameCellStates.SWORDSMAN:
                gc = Instantiate(swordsmanCell) as GameCell;
                break;
            case GameCellStates.MONK:
                gc = Instantiate(monkCell) as GameCell;
                break;
            case GameCellStates.BARD:
                gc = Instantiate(bardCell) as GameCell;
                break;
            case GameCellStates.ARCHER:
                gc = Instantiate(archerCell) as GameCell;
                break;
            case GameCellStates.MUSHROOM:
                gc = Instantiate(mushroomCell) as GameCell;
                break;
            case GameCellStates.TURTLE:
                gc = Instantiate(turtleCell) as GameCell;
                break;

            case GameCellStates.MUSHROOMY:
                gc = Instantiate(mushroomYCell) as GameCell;
                break;

            case GameCellStates.TURTLER:
                gc = Instantiate(turtleRCell) as GameCell;
                break;

            // ENEMYMAGE2 is served by enemyPriestCell, not by a field named after the state, so
            // changing how this state looks means editing that prefab.
            case GameCellStates.ENEMYMAGE2:
                gc = Instantiate(enemyPriestCell) as GameCell;
                break;

            // ENEMYMAGE, by contrast, uses enemyMageCell, so the two mage states are separate
            // prefabs.
            case GameCellStates.ENEMYMAGE:
                gc = Instantiate(enemyMageCell) as GameCell;
                break;

            case GameCellStates.KNIGHT:
                gc = Instantiate(knightCell) as GameCell;
                break;

            case GameCellStates.MAGE:
                gc = Instantiate(mageCell) as GameCell;
                break;

            case GameCellStates.ALCHEMIST:
                gc = Instantiate(alchemistCell) as GameCell;
                break;

            case GameCellStates.WEREWOLF:
                gc = Instantiate(werewolfCell) as GameCell;
                break;

            case GameCellStates.SUMMONER:
                gc = Instantiate(summonerCell) as GameCell;
                break;

            case GameCellStates.CRAB:
                gc = Instantiate(crabCell) as GameCell;
                break;

            case GameCellStates.CRAB2:
                gc = Instantiate(crab2Cell) as GameCell;
                break;

            case GameCellStates.FROG:
                gc = Instantiate(frogCell) as GameCell;
                break;

            case GameCellStates.FROG2:
                gc = Instantiate(frog2Cell) as GameCell;
                break;

            case GameCellStates.BIRD:
                gc = Instantiate(birdCell) as GameCell;
                break;

            case GameCellStates.BIRD2:
                gc = Instantiate(bird2Cell) as GameCell;
                break;

            case GameCellStates.SKELETON:
                gc = Instantiate(skeletonCell) as GameCell;
                break;

            case GameCellStates.SKELETON2:
                gc = Instantiate(skeleton2Cell) as GameCell;
                break;

            case GameCellStates.FLAME:
                gc = Instantiate(flameCell) as GameCell;
                break;

            case GameCellStates.FLAME2:
                gc = Instantiate(flame2Cell) as GameCell;
                break;

            case GameCellStates.WOLF:
                gc = Instantiate(wolfCell) as GameCell;
                break;

            case GameCellStates.WOLF2:
                gc = Instantiate(wolf2Cell) as GameCell;
                break;

            case GameCellStates.PIG:
                gc = Instantiate(pigCell) as GameCell;
                break;

            case GameCellStates.PIG2:
                gc = Instantiate(pig2Cell) as GameCell;
                break;

            case GameCellStates.SPIDER:
                gc = Instantiate(spiderCell) as GameCell;
                break;

            case GameCellStates.SPIDER2:
                gc = Instantiate(spider2Cell) as GameCell;
                break;

            case GameCellStates.BAT:
                gc = Instantiate(batCell) as GameCell;
                break;

            case GameCellStates.BAT2:
                gc = Instantiate(bat2Cell) as GameCell;
                break;

            case GameCellStates.SPIRIT:
                gc = Instantiate(spiritCell) as GameCell;
                break;

            case GameCellStates.SKELETONA:
                gc = Instantiate(skeletonaCell) as GameCell;
                break;

            case GameCellStates.SKELETONA2:
                gc = Instantiate(skeletona2Cell) as GameCell;
                break;

            case GameCellStates.KNIGHT2:
                gc = Instantiate(knight2Cell) as GameCell;
                break;

            case GameCellStates.BOMB:
                gc = Instantiate(bombCell) as GameCell;
                break;

            case GameCellStates.BOMB2:
                gc = Instantiate(bomb2Cell) as GameCell;
                break;

            case GameCellStates.GOLEM:
                gc = Instantiate(golemCell) as GameCell;
                break;

            case GameCellStates.GOLEM2:
                gc = Instantiate(golem2Cell) as GameCell;
                break;

            case GameCellStates.SPIRIT2:
                gc = Instantiate(spirit2Cell) as GameCell;
                break;
            case GameCellStates.DRAGON:
                gc = Instantiate(dragonCell) as GameCell;
                break;

            case GameCellStates.SHADOWWOLF:
                gc = Instantiate(shadowWolfCell) as GameCell;
                break;

            case GameCellStates.SHADOWBAT:
                gc = Instantiate(shadowBatCell) as GameCell;
                break;

            case GameCellStates.SHADOWBOSS:
                gc = Instantiate(shadowBossCell) as GameCell;
                break;
        }
        // Returns the clone, or null when no case matched. The method never reuses an earlier
        // clone, so two calls with the same state give two separate objects.
        return gc;
    }
}
