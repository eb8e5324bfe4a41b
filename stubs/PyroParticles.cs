// Stand-in for the PyroParticles asset: only the collision handler that the scripts use.
using UnityEngine;

namespace DigitalRuby.PyroParticles
{
    public interface ICollisionHandler
    {
        void HandleCollision(GameObject obj, Collision c);
    }

    public class FireHandler : ICollisionHandler
    {
        public void HandleCollision(GameObject obj, Collision c) => obj.SetActive(false);
    }
}
