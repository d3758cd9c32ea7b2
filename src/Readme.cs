/*
 * A ScriptableObject asset that holds an icon, a title, a layout flag and an array of serializable
 * text sections with link fields.
 */
using System;
using UnityEngine;

// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
public class Readme : ScriptableObject
{
    public Texture2D icon;
    public string title;
    public Section[] sections;
    public bool loadedLayout;

    [Serializable]
    public class Section
    {
        public string heading, text, linkText, url;
    }
}
