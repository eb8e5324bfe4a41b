// Example that does the Unity engine's part: it makes one small stage and sends it the engine's messages.
using DigitalRuby.PyroParticles;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds one small stage out of plain GameObjects and drives it by sending engine messages by
/// name; field initializers run in declaration order before the constructor body, so every object
/// exists before any wiring.
/// </summary>
public class Stage {

	/// <summary>
	/// Only the controller and the player get tags, so GameObject.FindGameObjectWithTag can find
	/// them; the stub keeps every GameObject ever made and returns the newest active match, so a
	/// newer Stage shadows older ones.
	/// </summary>
	public GameController controller = Make<GameController> ("GameController");
	public Collider player = Make<Collider> ("Player");
	public FollowPlayer camera = Make<FollowPlayer> ();
	public CountDown countDown = Make<CountDown> ();
	public Coin coin = Make<Coin> ();
	public ActiveTrigger trigger = Make<ActiveTrigger> ();
	public EndWall endWall = Make<EndWall> ();
	public FollowEnd followEnd = Make<FollowEnd> ();
	public EnemyPoint enemyPoint = Make<EnemyPoint> ();

	/// <summary>
	/// Names the new GameObject after the component type, gives it the tag (null when none is
	/// passed) and returns the added component.
	/// </summary>
	static T Make<T> (string tag = null) where T : Component, new () => new GameObject (typeof (T).Name) { tag = tag }.AddComponent<T> ();

	public Stage () {
		controller.followPlayer = camera;
		// Starts inactive; its activeSelf is what the tests read as game over.
		controller.GameOverObject = new GameObject ("GameOver") { activeSelf = false };
		camera.target = player.gameObject;
		camera.marginX = 4;
		countDown.gameObject.AddComponent<Text> ();
		countDown.CountDownObject = countDown.gameObject;
		coin.gameObject.AddComponent<AudioSource> ();
		coin.se = new AudioClip { name = "coin" };
		coin.CoinParticle = new GameObject ("CoinParticle");
		coin.GetEffect = new GameObject ("GetEffect") { activeSelf = false };
		trigger.fireBall = Make<FireBall> ().gameObject;
		trigger.fireBall.AddComponent<Rigidbody> ();
		trigger.fireBall.AddComponent<FireCollisionForwardScript> ().CollisionHandler = new FireHandler ();
		trigger.ParentObject = new GameObject ("ParentObject");
		trigger.ParentObject.transform.position = new Vector3 (20, 0, 0);
		followEnd.Confetti = new GameObject ("Confetti") { activeSelf = false };
		enemyPoint.transform.position = new Vector3 (30, 0, 0);
		enemyPoint.prefab = new GameObject ("Enemy");
		// Start goes out last, after every reference above is set, and only to these four objects;
		// SendMessage calls it on each component that declares it, private or not.
		foreach (var script in new Component[] { coin, endWall, followEnd, enemyPoint })
			script.gameObject.SendMessage ("Start");
	}

	/// <summary>
	/// Without other, the player's collider is sent, so passing another collider checks a contact
	/// that is not the player.
	/// </summary>
	public void Touch (Component trigger, Component other = null) => trigger.gameObject.SendMessage ("OnTriggerEnter", other ?? player);

	public void Run (float x) {
		// Moves the player on x only, then sends LateUpdate to the camera as one frame would.
		player.transform.position = new Vector3 (x, 0, 0);
		camera.gameObject.SendMessage ("LateUpdate");
	}

	public static void Main () {
		var stage = new Stage ();
		stage.countDown.Next ();
		stage.enemyPoint.gameObject.SendMessage ("OnDrawGizmos");
		stage.Touch (stage.coin);
		stage.Touch (stage.coin);
		stage.Touch (stage.trigger);
		stage.Run (5);
		stage.Touch (stage.followEnd);
		stage.Run (12);
		// GetChild(0) is the first transform parented under ParentObject and throws if nothing has
		// been parented there yet.
		var fireBall = stage.trigger.ParentObject.transform.GetChild (0);
		fireBall.gameObject.SendMessage ("OnCollisionEnter", new Collision { gameObject = stage.player.gameObject });
		Console.WriteLine ($"countdown {stage.countDown.GetComponent<Text> ().text}, fireball {fireBall.position} velocity {fireBall.GetComponent<Rigidbody> ().velocity}, coins {stage.controller.coin}");
		Console.WriteLine ($"camera x {stage.camera.transform.position.x}, confetti {stage.followEnd.Confetti.activeSelf}, game over {stage.controller.GameOverObject.activeSelf}");
	}
}
