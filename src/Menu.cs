/*
 * Button handlers that each fire the FadeOut trigger on one Animator and then load a named scene
 * in the same call. The three quiz levels also clear a saved score before loading.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Menu : MonoBehaviour
{
    /// <summary>
    /// Every handler sets its FadeOut trigger, so it has to be assigned in the inspector.
    /// </summary>
    public Animator TransitionAnim;

    public void Menuprincipal()
    {
        // LoadScene is not asynchronous, so the new scene replaces this one by the next frame and
        // the fade has little time to show.
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("Menuprincipal");
    }

    public void Promotion()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("Promocion");
    }

    public void Glosario()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("Glos");
    }

    public void Conversiones()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("Conversiones");
    }

    public void Petroquiz()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("Petroquiz");
    }

    /// <summary>
    /// Contacto opens the Herramientas scene, while Herramientas below opens Mas.
    /// </summary>
    public void Contacto()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("Herramientas");
    }

    public void Herramientas()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("Mas");
    }

    public void Noticia()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("Noticias");
    }

    public void Bolsa()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("Bolsa");
    }

    public void Nom()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("Nomcarga");
    }

    /// <summary>
    /// Formulario opens the Correlaciones scene, which the simulation screen also returns to on
    /// Escape.
    /// </summary>
    public void Formulario()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("Correlaciones");
    }

    public void Acerca()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("Acerca");
    }

    /// <summary>
    /// Deletes the Score key before loading so each difficulty begins without a stored score; Medio
    /// and Dificil do the same.
    /// </summary>
    public void Facil()
    {
        TransitionAnim.SetTrigger("FadeOut");
        PlayerPrefs.DeleteKey("Score");
        SceneManager.LoadScene("Facil");
    }

    public void Medio()
    {
        TransitionAnim.SetTrigger("FadeOut");
        PlayerPrefs.DeleteKey("Score");
        SceneManager.LoadScene("Medio");
    }

    public void Dificil()
    {
        TransitionAnim.SetTrigger("FadeOut");
        PlayerPrefs.DeleteKey("Score");
        SceneManager.LoadScene("Dificil");
    }

    public void secret()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("Mail");
    }

    /// <summary>
    /// B1 to B8 each open one scene whose name gives a numeric range in steps of 500, from 1a500 up
    /// to 3501a4000.
    /// </summary>
    public void B1()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("1a500");
    }
    public void B2()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("501a1000");
    }
    public void B3()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("1001a1500");
    }
    public void B4()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("1501a2000");
    }
    public void B5()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("2001a2500");
    }
    public void B6()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("2501a3000");
    }
    public void B7()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("3001a3500");
    }
    public void B8()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("3501a4000");
    }
    /// <summary>
    /// C1 and C2 open the PVTYS and PVTYBS scenes; C3 opens Simulacion, whose Escape key leads back
    /// to Correlaciones.
    /// </summary>
    public void C1()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("PVTYS");
    }
    public void C2()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("PVTYBS");
    }
    public void C3()
    {
        TransitionAnim.SetTrigger("FadeOut");
        SceneManager.LoadScene("Simulacion");
    }
}
