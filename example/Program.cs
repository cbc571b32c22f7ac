// Does Unity's part: builds the scene the scripts expect and plays a 0.05 s frame per input line.
using System;
using System.Linq;
using UnityEngine;

GameObject personagem = new GameObject("Personagem");
Angebot angebot = personagem.AddComponent<Angebot>();
angebot.prefab = new GameObject("Prefab");
GameObject.scene.Remove(angebot.prefab);
SegueMovimento segue = new GameObject("Seguidor").AddComponent<SegueMovimento>();
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] p = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (p.Length == 3)
    {
        personagem.transform.position = new Vector3(float.Parse(p[0]), float.Parse(p[1]), float.Parse(p[2]));
    }
    GameObject.PlayFrame(0.05f, line.Trim());
    Console.WriteLine(string.Join(" ", GameObject.scene.Select(o => o.name + " " + o.transform.position)) + " passos " + angebot.passos + " i " + segue.i);
}
