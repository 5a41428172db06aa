// Stand-in for the Unity engine: only the members that src/ and example/ call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
    public class MonoBehaviour {
    }

    public class Camera {
        public bool enabled = true;
    }

    public class GameObject {
        // The objects of the loaded scene.
        internal static List<GameObject> loaded = new();
        readonly string name;
        readonly List<object> components = new();
        public bool activeSelf = true;

        public GameObject(string name) {
            this.name = name;
            loaded.Add(this);
        }

        public static GameObject Find(string name) {
            return loaded.Find(o => o.activeSelf && o.name == name);
        }

        public T AddComponent<T>() where T : new() {
            var component = new T();
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() {
            return components.OfType<T>().FirstOrDefault();
        }

        public void SetActive(bool value) {
            activeSelf = value;
        }
    }

    public static class Time {
        public static float timeScale = 1;
    }
}

namespace UnityEngine.UI {
}

namespace UnityEngine.EventSystems {
    public class EventSystem {
    }
}

namespace UnityEngine.SceneManagement {
    public struct Scene {
        public int buildIndex;
    }

    public static class SceneManager {
        // The build settings: scene names in build order.
        public static List<string> scenes = new();
        static int active = -1;

        public static Scene GetActiveScene() {
            return new Scene { buildIndex = active };
        }

        public static void LoadScene(string name) {
            Load(scenes.IndexOf(name), name);
        }

        public static void LoadScene(int buildIndex) {
            Load(buildIndex, buildIndex);
        }

        static void Load(int index, object scene) {
            if (index < 0 || index >= scenes.Count) {
                Console.Error.WriteLine($"Scene {scene} is not in the build list.");
                return;
            }
            // Loading a scene ends the objects of the scene loaded before it.
            active = index;
            // Here the old scene's objects go at once, while Unity finishes a LoadScene call only
            // in the next frame; this stub also creates none of the new scene's objects.
            GameObject.loaded.Clear();
        }
    }
}
