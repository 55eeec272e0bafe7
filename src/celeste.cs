/*
 * A clickable object placed at a random spot on a fixed row. It adds 10 to the running score when
 * clicked while not paused.
 */
using UnityEngine;

public class celeste : MonoBehaviour
{
    private Vector3 vec;

    float rang;
    
    void OnMouseDown()
    {
        ScoreCeleste();
    }

    void Start()
    {
        // x is drawn from -2.38 to 2.38 and y is fixed at 1.4, in parent-local units.
        rang = Random.Range(-2.38f, 2.38f);
        vec = transform.localPosition;
        vec.x = rang;
        vec.y = 1.4f;        
        transform.localPosition = vec;        
    }

    void ScoreCeleste()
    {
        // While paused, clicks do nothing and the object stays.
        if (pausa.pausar.Pause == "noPause")
        {
            mostrarScore.mscore.score += 10;            
            Destroy(gameObject);
        }
    }

    void OnBecameInvisible()
    {
        Destroy(gameObject);
    }
}
