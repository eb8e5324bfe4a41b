/*
 * xUnit tests that each get a fresh Stage, since xUnit makes a new class instance per test, plus
 * an untagged Rock collider for contacts that are not the player; they act through Touch, Run and
 * SendMessage and check coins, text, positions and whether GameOverObject is active.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StageTests {

	readonly Stage stage = new Stage ();
	readonly Collider rock = new GameObject ("Rock").AddComponent<Collider> ();

	bool GameOver => stage.controller.GameOverObject.activeSelf;

	[Fact]
	public void CoinCountsOnlyThePlayersFirstTouch () {
		stage.Touch (stage.coin, rock);
		Assert.Equal (0, stage.controller.coin);
		stage.Touch (stage.coin);
		stage.Touch (stage.coin);
		Assert.Equal (1, stage.controller.coin);
	}

	[Fact]
	public void CountDownHidesAtZeroAndStartsAgain () {
		for (int i = 0; i < 4; i++)
			stage.countDown.Next ();
		Assert.Equal ("2", stage.countDown.GetComponent<Text> ().text);
		Assert.False (stage.countDown.CountDownObject.activeSelf);
	}

	[Fact]
	public void TriggerSpawnsFireBallThatEndsTheRunOnlyOnThePlayer () {
		stage.Touch (stage.trigger);
		var fireBall = stage.trigger.ParentObject.transform.GetChild (0);
		// The stub's Vector3 is a record struct, so this compares floats exactly and any change in
		// the spawn arithmetic, even rounding, fails it.
		Assert.Equal (new Vector3 (30.82f, 0.6f, 0), fireBall.position);
		Assert.Equal (-6, fireBall.GetComponent<Rigidbody> ().velocity.x);
		fireBall.gameObject.SendMessage ("OnCollisionEnter", new Collision { gameObject = rock.gameObject });
		Assert.False (GameOver);
		fireBall.gameObject.SendMessage ("OnCollisionEnter", new Collision { gameObject = stage.player.gameObject });
		Assert.True (GameOver);
	}

	[Fact]
	public void EndWallEndsTheRunOnlyOnThePlayer () {
		stage.Touch (stage.endWall, rock);
		Assert.False (GameOver);
		stage.Touch (stage.endWall);
		Assert.True (GameOver);
	}

	[Fact]
	public void EndZoneStopsTheCameraForAnyCollider () {
		stage.Run (5);
		stage.Touch (stage.followEnd, rock);
		stage.Run (12);
		// 9 is the x of 5 at which the zone was touched plus the marginX of 4 set in Stage, not 12
		// plus 4.
		Assert.Equal (9, stage.camera.transform.position.x);
		Assert.True (stage.followEnd.Confetti.activeSelf);
	}

	[Fact]
	public void EnemyPointSpawnsOnThePoint () {
		Assert.Equal (30, stage.enemyPoint.transform.GetChild (0).position.x);
	}
}
