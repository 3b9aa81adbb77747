// Stand-in for Unity's UI, event system and scene manager: not Unity, only what the game's
// scripts call.
using System.Linq;
using UnityEngine;

namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite { get; set; }
    }

    public class Text : Component
    {
        public string text { get; set; }
    }

    public class AspectRatioFitter : Component
    {
        public enum AspectMode
        {
            None,
            EnvelopeParent
        }

        AspectMode mode;

        /// <summary>EnvelopeParent centres the object on its parent, covering it.</summary>
        public AspectMode aspectMode
        {
            get => mode;
            set
            {
                mode = value;
                if (value == AspectMode.EnvelopeParent)
                    transform.localPosition = Vector3.zero;
            }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
    }

    public interface IBeginDragHandler
    {
        void OnBeginDrag(PointerEventData eventData);
    }

    public interface IDragHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public interface IEndDragHandler
    {
        void OnEndDrag(PointerEventData eventData);
    }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// Destroys every object not kept by DontDestroyOnLoad, builds the scene registered under
        /// the name in Engine.Scenes, then runs its Awake and OnEnable once it is whole.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            foreach (var go in Engine.objects.Where(go => go.transform.parent is null && !go.kept).ToList())
                Engine.Kill(go);
            int first = Engine.objects.Count;
            Engine.loading = true;
            try
            {
                Engine.Scenes[sceneName]();
            }
            finally
            {
                Engine.loading = false;
            }
            foreach (var go in Engine.objects.Skip(first).Where(go => go.transform.parent is null && go.activeSelf).ToList())
                Engine.Activate(go);
        }
    }
}
