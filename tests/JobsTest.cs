using UnityEngine;
using Xunit;

public class JobsTest
{
    GameObject personagem;
    SegueMovimento segue;

    // The example's scene; the stand-in's scene is static, so it is emptied first.
    public JobsTest()
    {
        GameObject.scene.Clear();
        this.personagem = new GameObject("Personagem");
        this.personagem.AddComponent<Angebot>().prefab = new GameObject("Prefab");
        this.segue = new GameObject("Seguidor").AddComponent<SegueMovimento>();
    }

    // Puts Personagem at x, plays frames, the first with the key, and lists the named object's x.
    string Play(float x, string key, int frames, string name = "Clone1")
    {
        this.personagem.transform.position = new Vector3(x, 0, 0);
        string track = "";
        for (int n = 0; n < frames; n++)
        {
            GameObject.PlayFrame(0.05f, n == 0 ? key : null);
            // A missing object adds an empty entry, so frames before the clone exists vanish in
            // the final Trim, but a gap after a number would leave a double space.
            track += " " + GameObject.Find(name)?.transform.position.x;
        }
        return track.Trim();
    }

    [Fact]
    public void RSpawnsCloneThatReplaysEveryRecordedStep()
    {
        this.Play(1, null, 5);
        this.Play(2, null, 5);
        this.Play(3, null, 5);
        // Moving Personagem alone never creates a clone; only the r key does.
        Assert.Null(GameObject.Find("Clone1"));
        Assert.Equal("1 1 2 2 3 3 3", this.Play(3, "r", 7));
        // After the replay, Personagem itself is back at its first recorded x.
        Assert.Equal(1, this.personagem.transform.position.x);
        this.Play(4, null, 5);
        this.Play(5, null, 5);
        Assert.Equal("1 1 4 4", this.Play(5, "r", 4, "Clone2"));
        Assert.Equal("5 5 5 5", this.Play(1, "r", 4, "Clone2"));
    }

    [Fact]
    public void FollowerStartsAtFirstPositionAndCountsSteps()
    {
        this.Play(1, null, 1);
        this.Play(5, null, 8);
        Assert.Equal(1, this.segue.transform.position.x);
        Assert.Equal(2, this.segue.i);
    }
}
