/*
 * Stores an icon, a title and a list of sections, each with heading, text and link fields.
 */
using System;
using UnityEngine;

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
