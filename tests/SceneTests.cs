/*
 * Checks the scene's moving parts frame by frame: the object pool's reuse and cap, bullets fired
 * by taps, comets hit by bullets, the turn order of the food spawners, and an effect that removes
 * itself. Shown collects active objects by name prefix, so a test can count the visible copies of
 * a prefab such as bullet0(Clone). Time is advanced with Player.Run, and checks sit just before
 * and just after each deadline.
 */
using System.Linq;
using Renvonix.Components.ObjectPooling;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class SceneTests
    {
        static GameObject[] Shown(string name) =>
            Player.Objects.Where(o => o.name.StartsWith(name) && o.activeInHierarchy).ToArray();

        [Fact]
        public void PoolReusesHiddenCopiesAndGrowsOnlyToItsCap()
        {
            Game.Fresh();
            // The pool starts with 5 inactive copies.
            var pool = Object.FindObjectOfType<ObjectPoolerSimple>();
            Assert.Equal(5, pool.pooledObjectsList.Count);
            Assert.All(pool.pooledObjectsList, o => Assert.False(o.activeSelf));

            var first = pool.GetPooledObject();
            // Getting an object does not activate it, so the same inactive copy keeps coming back
            // until the caller shows it.
            Assert.Same(first, pool.GetPooledObject());
            var taken = Enumerable.Range(0, 10).Select(i => { var o = pool.GetPooledObject(); o.SetActive(true); return o; }).ToList();
            Assert.Equal(10, taken.Distinct().Count());
            // Activating each copy taken makes the pool add new ones. It stops at 10, and when all
            // 10 are active it returns null.
            Assert.Equal(10, pool.pooledObjectsList.Count);
            Assert.Null(pool.GetPooledObject());

            // DestroyPooledObject hides the copy instead of destroying it, so that copy is the
            // next one handed out.
            pool.DestroyPooledObject(taken[7]);
            Assert.False(taken[7].activeSelf);
            Assert.Same(taken[7], pool.GetPooledObject());
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void TapFiresAPooledBulletThatGoesBackAfterTwoSeconds()
        {
            var game = Game.Played();
            Game.Tap();
            var bullet = Assert.Single(Shown("bullet0(Clone)"));
            float start = bullet.transform.position.y;
            // At 1.9 seconds the bullet is still active and has moved up. By 2.1 it is hidden
            // again, and the pool still holds exactly five bullet0 copies.
            Player.Run(1.9f);
            Assert.True(bullet.activeSelf);
            Assert.True(bullet.transform.position.y > start);
            Player.Run(0.2f);
            Assert.False(bullet.activeSelf);
            Assert.Equal(5, Player.Objects.Count(o => o.name == "bullet0(Clone)"));

            Game.Tap();
            // The next tap reuses that same copy. By the third quick tap a bullet2 copy is shown,
            // with no side bullets for the default ship.
            Assert.Same(bullet, Assert.Single(Shown("bullet0(Clone)")));
            Game.Tap(); Game.Tap();
            Assert.Single(Shown("bullet2(Clone)"));
            Assert.Empty(Shown("bulletLeft"));

            // With ship 26 equipped, the third quick tap also fires the side bullets, which go past ±500 and are destroyed.
            Player.Run(1.1f);
            // Setting currentlevel26 makes ship 26 available, so Ship26Click can equip it.
            PlayerPrefs.SetInt("currentlevel26", 1);
            Game.Click(game, "Ship26Click");
            Game.Tap(); Game.Tap(); Game.Tap();
            var left = Assert.Single(Shown("bulletLeft(Clone)"));
            var right = Assert.Single(Shown("bulletRight(Clone)"));
            Player.Run(1f);
            // Unity's overloaded == treats destroyed objects as null, so == is used here instead
            // of Assert.Null on the references.
            Assert.True(left == null && right == null);
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void BulletHitsDropFoodAndFiveHitsRemoveTheComets()
        {
            Game.Played();
            var comets = GameObject.Find("comet");
            Game.Tap();
            // Within 0.7 seconds the tap's bullet removes comet1. comet2 stays, one food drop
            // appears under the comet group, and the group's hit count is 1.
            Player.Run(0.7f);
            Assert.Null(GameObject.Find("comet1"));
            Assert.NotNull(GameObject.Find("comet2"));
            var food = Assert.Single(Shown("cometFood"));
            Assert.Same(comets.transform, food.transform.parent);
            Assert.Equal(1, comets.GetComponent<commetTrigger>().count);

            // After 1.5 more seconds the whole comet group is destroyed along with its food.
            Player.Run(1.5f);
            Assert.True(comets == null);
            Assert.Empty(Shown("cometFood"));
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void EachFoodSpawnerDropsFoodInTurnAndFoodFallsAway()
        {
            Game.Fresh();
            // The first drop starts at local y 700 and is below 100 after 2.5 seconds. Spawners
            // then drop in the order 3, 2, 5, 4 and back to 1.
            var first = Assert.Single(Shown("foodObjects1Food"));
            Assert.Equal(700f, first.transform.localPosition.y);
            Player.Run(2.5f);
            Assert.Single(Shown("foodObjects3Food"));
            Assert.True(first.activeInHierarchy);
            Assert.True(first.transform.localPosition.y < 100f);
            Player.Run(2f);
            Assert.Single(Shown("foodObjects2Food"));
            Player.Run(1f);
            Assert.Single(Shown("foodObjects5Food"));
            Player.Run(1f);
            Assert.True(first == null);
            Player.Run(2f);
            Assert.Single(Shown("foodObjects4Food"));
            Player.Run(2f);
            // The first drop was destroyed after about 6.5 seconds, so spawner 1's next drop is a
            // new object.
            Assert.NotSame(first, Assert.Single(Shown("foodObjects1Food")));
            Assert.Empty(Player.Exceptions);
        }

        [Fact]
        public void ShortLivedEffectRemovesItselfAfterASecond()
        {
            Game.Fresh();
            Assert.NotNull(GameObject.Find("destroythisobject"));
            // The effect is still present at 0.9 seconds and gone by 1.1.
            Player.Run(0.9f);
            Assert.NotNull(GameObject.Find("destroythisobject"));
            Player.Run(0.2f);
            Assert.Null(GameObject.Find("destroythisobject"));
            Assert.Empty(Player.Exceptions);
        }
    }
}
