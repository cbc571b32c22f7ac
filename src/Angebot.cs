/*
 * Records this object's position every 0.2 seconds; pressing R spawns a numbered prefab clone at
 * the starting point and plays the recorded path back on it. The R branch starts Replay, which
 * snapshots the buffer and count, then resets both so recording begins again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;
[Serializable]
public class Angebot : MonoBehaviour
{
    public Vector3 posicao;
    public float tempo = 0;
    public bool inicio = true;
    public Array guardaPosicao = new Array();
    public Array posicaoClone = new Array();
    public Vector3 lastPos;
    public Vector3 firstPos;
    public GameObject prefab;
    public GameObject ultimoObj;
    public int clones = 0;
    public int i;
    public int passos = 0;
    public virtual void Start()
    {
        this.firstPos = this.transform.position;
        this.i = 0;
    }
    public virtual void Update()
    {
        this.tempo += Time.deltaTime;
        if (this.tempo > 0.20f)
        {
            this.guardaPosicao.push(this.transform.position);
            this.tempo = 0;
            // Always the first sample since the last R.
            this.posicao = ((UnityEngine.Vector3)(this.guardaPosicao[0]));
            this.passos++;
        }
        if (Input.GetKeyDown("r"))
        {
            this.lastPos = this.transform.position;
            this.ultimoObj = ((UnityEngine.GameObject)(UnityEngine.Object.Instantiate(this.prefab, this.firstPos, Quaternion.identity)));
            this.clones++;
            this.ultimoObj.name = "Clone" + this.clones;
            this.transform.position = this.firstPos;
            // StartCoroutine runs Replay up to its first yield right away, so it captures the
            // current buffer and count before the next lines replace them.
            this.StartCoroutine(this.Replay());
            this.transform.position = this.firstPos;
            // Replaced rather than cleared, so Replay's captured reference keeps the old samples.
            this.guardaPosicao = new Array();
            this.passos = 0;
        }
    }
    public virtual IEnumerator Replay()
    {
        GameObject clone = this.ultimoObj;
        Array guarda = this.guardaPosicao;
        int passos = this.passos;
        int i = 0;
        // Plays one sample per 0.10 seconds, twice the recording rate, so 10 samples replay in 1
        // second; with zero samples nothing moves.
        while (i < passos)
        {
            this.posicaoClone.push(guarda[i]);
            clone.transform.position = ((UnityEngine.Vector3)(guarda[i]));
            yield return new WaitForSeconds(0.10f);
            ++i;
        }
    }
}
