/*
 * Finds the object named Personagem, places this object at its Angebot component's recorded start,
 * then counts 0.2-second intervals in i.
 */
using System;
using UnityEngine;
[Serializable]
public class SegueMovimento : MonoBehaviour
{
    public Vector3 posInicial;
    public Vector3 posFinal;
    public Angebot Script;
    public GameObject teste;
    public int i;
    public float tempo = 0;
    public virtual void Start()
    {
        this.teste = UnityEngine.GameObject.Find("Personagem");
        this.Script = ((Angebot)(this.teste.GetComponent("Angebot")));
        this.posInicial = this.Script.firstPos;
        this.transform.position = this.posInicial;
        this.i = 0;
    }
    public virtual void Update()
    {
        this.tempo += Time.deltaTime;
        // i rises by one per 0.2 seconds, matching Angebot's recording interval.
        if (this.tempo >= 0.2f)
        {
            this.i++;
            this.tempo = 0;
        }
    }
}
