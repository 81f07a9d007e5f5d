// Stand-in for the Unity engine, which is not rebuilt here: only the members that the game's
// scripts call, enough for them to build and run outside the engine.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object pMessage)
        {
            Console.WriteLine(pMessage);
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float pR, float pG, float pB, float pA)
        {
            r = pR;
            g = pG;
            b = pB;
            a = pA;
        }
    }

    public class GameObject
    {
        internal List<MonoBehaviour> components = new List<MonoBehaviour>();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public T[] GetComponents<T>()
        {
            return gameObject.components.OfType<T>().ToArray();
        }
    }
}
