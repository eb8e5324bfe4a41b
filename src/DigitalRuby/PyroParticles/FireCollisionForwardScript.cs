/*
 * Forwards this fire object's collisions to CollisionHandler, and first tells GameController the
 * player died when the player is hit.
 */
using UnityEngine;

namespace DigitalRuby.PyroParticles
{
    public class FireCollisionForwardScript : MonoBehaviour
    {
        public ICollisionHandler CollisionHandler;
        private GameController gameController;

        // Use this for initialization
        void Start()
        {
            gameController = GameObject.FindGameObjectWithTag("GameController").GetComponent<GameController>();
        }
        public void OnCollisionEnter(Collision col)
        {
            if (col.gameObject.tag == "Player" )
            {
                gameController.PlayerDead();
            }
            // Runs for every collision, player or not, so CollisionHandler must be assigned or
            // this throws.
            CollisionHandler.HandleCollision(gameObject, col);
        }
    }
}
