/*
 * Serializable term record of concept, definition and reference that the glossary lookups match on
 * and display.
 */
using UnityEngine;

[System.Serializable]
public class Terminos
{
    public string concept;
    public string definition;
    public string referencia;
}
