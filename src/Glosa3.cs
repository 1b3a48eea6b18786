/*
 * Same term lookup as the other glossary classes, without the Escape handler or the scene
 * shortcut, and with its own static list.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

public class Glosa3 : MonoBehaviour
{
    public Terminos[] def;
    /// <summary>
    /// Filled from def only while null or empty, so a second instance keeps the first one's terms.
    /// </summary>
    static List<Terminos> lista;
    private Terminos terminoactual;
    private string word;
    private int i;
    [SerializeField] GameObject Conc;
    [SerializeField] Text Defini;


    private void Start()
    {
        if (lista == null || lista.Count == 0)
        {
            lista = def.ToList<Terminos>();
        }
    }

    public void buscar()
    {
        string a = Conc.GetComponent<Text>().text;
        // Walks forward one index per pass until a match or the last entry; either case resets i
        // to 0, so a miss leaves Defini unchanged.
        while (i <= lista.Count)
        {
            terminoactual = lista[i];
            word = terminoactual.concept;
            if (a.Equals(word))
            {
                Defini.text = terminoactual.definition + "\n\n\n" + terminoactual.referencia;
                i = 0;
                return;
            }
            else
            {
                if (i == lista.Count - 1)
                {
                    i = 0;
                    return;
                }
                else
                {
                    i++;
                    continue;
                }
            }
        }
    }
}
