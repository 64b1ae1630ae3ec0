/*
 * Drives Form1 under NUnit as a player would: clicks are raised on its named controls through the
 * protected OnClick, and what each PictureBox shows is identified by sampling one pixel and
 * matching it against the form's own image lists. The private Haichi array is read afresh on each
 * use, only to pick which places to turn, so it follows any new deal. Dialogs opened over the
 * table are answered by a polling timer that records their titles, or the photo frmBIg shows, and
 * each test then checks the cards, the slots and the count label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using 神経衰弱水着の美女探し;

/// <summary>
/// Plays Form1 as Main starts it: clicks are raised on its controls, and what the window shows
/// is read back; the private deal (Haichi) is read only to know which places to press.
/// </summary>
[TestFixture]
public class GameTests
{
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
    Form1 form;
    Color[] photos;
    Color back;
    Timer timer;
    List<string> dialogs;
    HashSet<Form> open = new HashSet<Form>();

    [SetUp]
    public void Open()
    {
        form = new Form1();
        // Shown so that Visible reflects each control's own state; on an unshown form every child
        // reports Visible as false, which the tests would misread as a removed card.
        form.Show();
        var img = (ImageList)typeof(Form1).GetField("_Img", Private).GetValue(form);
        // Photos 0 to 22 of _Img, each reduced to its colour at one pixel; Shows and frmBIg's
        // image are matched against this list by index.
        photos = Enumerable.Range(0, 23).Select(i => Colour(img.Images[i])).ToArray();
        back = Colour(((ImageList)typeof(Form1).GetField("_ImgHyou", Private).GetValue(form)).Images[0]);
        dialogs = new List<string>();
    }

    [TearDown]
    public void Close()
    {
        if (timer != null) timer.Dispose();
        form.Dispose();
    }

    static Color Colour(Image image)
    {
        return ((Bitmap)image).GetPixel(77, 115);
    }

    PictureBox Card(int place) { return (PictureBox)form.Controls["Pic" + place]; }
    PictureBox Slot(int i) { return (PictureBox)form.Controls["get" + i]; }
    Label Count { get { return (Label)form.Controls["lblGet"]; } }
    /// <summary>
    /// Read by reflection on every access, so after btnInit it returns the new deal; only places 1
    /// to 52 are used here.
    /// </summary>
    int[] Deal { get { return (int[])typeof(Form1).GetField("Haichi", Private).GetValue(form); } }

    /// <summary>The photo a card or slot shows, or -1 for the card back.</summary>
    int Shows(PictureBox box)
    {
        Color c = Colour(box.Image);
        // A pixel equal to the back's gives -1; any other colour gives its index among the photos.
        return c == back ? -1 : Array.IndexOf(photos, c);
    }

    static void Press(Control control)
    {
        // OnClick is protected, so it is invoked by reflection; it raises Click synchronously, as
        // a mouse click would.
        typeof(Control).GetMethod("OnClick", Private).Invoke(control, new object[] { EventArgs.Empty });
    }

    void Turn(params int[] places)
    {
        foreach (int place in places) Press(Card(place));
    }

    /// <summary>The places whose photo differs from the one at the given place.</summary>
    int[] Others(int place)
    {
        return Enumerable.Range(1, 52).Where(p => Deal[p] != Deal[place]).ToArray();
    }

    /// <summary>The places of each dealt photo, in table order.</summary>
    List<int[]> Groups()
    {
        // GroupBy keeps groups in order of their first place, so Groups()[0] always contains place
        // 1, and each group lists its places in ascending order.
        return Enumerable.Range(1, 52).GroupBy(p => Deal[p]).Select(g => g.ToArray()).ToList();
    }

    /// <summary>Answers each dialog that opens over the table: a message box gets the given answer,
    /// frmBIg is closed with its own button after its photo is noted.</summary>
    void Answer(DialogResult answer)
    {
        // A Windows Forms timer ticks on the UI thread, so it keeps firing while a modal dialog
        // runs its own loop inside a click handler; that lets the dialog be answered while Press
        // has not yet returned.
        timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            // Forms that have hidden are dropped, so an instance shown again is answered again;
            // open keeps each visible one from being handled twice.
            open.RemoveWhere(f => !f.Visible);
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f == form || !f.Visible || !open.Add(f)) continue;
                var big = f as frmBIg;
                if (big == null)
                {
                    dialogs.Add(f.Text);
                    // Setting DialogResult closes a modal form; DialogResult.None leaves it open.
                    f.DialogResult = answer;
                    continue;
                }
                // frmBIg must hold exactly one PictureBox and one Button, otherwise Single throws.
                dialogs.Add("photo " + Array.IndexOf(photos, Colour(big.Controls.OfType<PictureBox>().Single().Image)));
                Press(big.Controls.OfType<Button>().Single());
            }
        };
        timer.Start();
    }

    void AssertNewTable()
    {
        // Every card visible and face down, every slot showing the back, and the count label
        // hidden.
        Assert.IsTrue(Enumerable.Range(1, 52).All(p => Card(p).Visible && Shows(Card(p)) == -1));
        Assert.IsTrue(Enumerable.Range(1, 13).All(i => Shows(Slot(i)) == -1));
        Assert.IsFalse(Count.Visible);
    }

    [Test]
    public void StartShowsCardBacksAndEmptySlots()
    {
        AssertNewTable();
        Assert.IsTrue(form.Controls["btnEnd"].Visible && form.Controls["btnInit"].Visible);
    }

    [Test]
    public void DealLaysFourOfThirteenDifferentPhotos()
    {
        var groups = Groups();
        Assert.AreEqual(13, groups.Count);
        Assert.IsTrue(groups.All(g => g.Length == 4));
        Assert.IsTrue(Enumerable.Range(1, 52).All(p => Deal[p] >= 0 && Deal[p] < 23));
    }

    [Test]
    public void TurningACardShowsItsPhoto()
    {
        Turn(1);
        Assert.AreEqual(Deal[1], Shows(Card(1)));
        Assert.AreEqual(-1, Shows(Card(2)));
    }

    [Test]
    public void APairIsCollected()
    {
        int[] g = Groups()[0];
        int photo = Deal[g[0]];
        Turn(g[0], g[1]);
        Assert.AreEqual("1人GET!!", Count.Text);
        Assert.IsTrue(Count.Visible);
        Assert.AreEqual(photo, Shows(Slot(1)));
        Assert.IsFalse(Card(g[0]).Visible || Card(g[1]).Visible);
    }

    [Test]
    public void AMissTurnsBothCardsBack()
    {
        int other = Others(1)[0];
        Turn(1, other);
        Assert.AreEqual(-1, Shows(Card(1)));
        Assert.AreEqual(-1, Shows(Card(other)));
        Assert.IsTrue(Card(1).Visible && Card(other).Visible);
        Assert.IsFalse(Count.Visible);
    }

    /// <summary>Plays 20 pairs, two of each photo in turn.</summary>
    void PlayTwentyPairs()
    {
        var groups = Groups();
        // n from 0 to 12 takes the first two places of each group, and n from 13 to 19 takes the
        // last two of groups 0 to 6; for example n = 13 turns groups[0][2] and groups[0][3].
        for (int n = 0; n < 20; n++)
        {
            int[] g = groups[n % 13];
            Turn(n < 13 ? g[0] : g[2], n < 13 ? g[1] : g[3]);
        }
    }

    [Test]
    public void TheTwentiethPairAsksAndYesDealsAnew()
    {
        Answer(DialogResult.Yes);
        PlayTwentyPairs();
        Assert.AreEqual(new[] { "神経衰弱水着の美女探し" }, dialogs);
        AssertNewTable();
    }

    [Test]
    public void AnsweringNoLeavesTheTable()
    {
        Answer(DialogResult.No);
        PlayTwentyPairs();
        Assert.AreEqual(1, dialogs.Count);
        // Forty cards are gone, leaving 52 - 40 = 12, and every slot is filled because each of the
        // 13 photos was collected once.
        Assert.AreEqual("20人GET!!", Count.Text);
        Assert.AreEqual(12, Enumerable.Range(1, 52).Count(p => Card(p).Visible));
        Assert.IsTrue(Enumerable.Range(1, 13).All(i => Shows(Slot(i)) >= 0));
    }

    [Test]
    public void ACollectedPhotoOpensLargerEachClickAndAnEmptySlotNothing()
    {
        // Only frmBIg is expected here, and it is closed with its own button.
        Answer(DialogResult.None);
        // Slot 1 is still empty, so this click must open nothing.
        Press(Slot(1));
        int[] g = Groups()[0];
        string photo = "photo " + Deal[g[0]];
        Turn(g[0], g[1]);
        // Only one pair has been taken, so slot 2 stays empty, while each of the two clicks on
        // slot 1 must open frmBIg.
        Press(Slot(2));
        Press(Slot(1));
        Press(Slot(1));
        Assert.AreEqual(new[] { photo, photo }, dialogs);
    }

    [Test]
    public void StartOverDealsAnewAndForgetsMisses()
    {
        Answer(DialogResult.OK);
        int[] g = Groups().First(x => !x.Contains(1));
        // One miss at place 1 and one pair elsewhere before the new deal.
        Turn(1, Others(1)[0], g[0], g[1]);
        Press(form.Controls["btnInit"]);
        AssertNewTable();
        // Two more misses at place 1 would make three had the earlier miss been kept; no dialog
        // and all 52 cards visible show that the count was reset.
        Turn(1, Others(1)[0], 1, Others(1)[1]);
        Assert.AreEqual(0, dialogs.Count);
        Assert.IsTrue(Enumerable.Range(1, 52).All(p => Card(p).Visible));
    }

    [Test]
    public void RevealShowsEveryCardFaceUp()
    {
        Turn(1);
        Press(form.Controls["Button1"]);
        Assert.IsTrue(Enumerable.Range(1, 52).All(p => Card(p).Visible && Shows(Card(p)) == Deal[p]));
    }

    [Test]
    public void TheSameCardTwiceIsNotTheSecondCard()
    {
        int[] g = Groups()[0];
        // The second press on the same card is ignored: it stays face up as the first card, and
        // g[1] then completes the pair.
        Turn(g[0], g[0]);
        Assert.AreEqual(Deal[g[0]], Shows(Card(g[0])));
        Assert.IsTrue(Card(g[0]).Visible);
        Turn(g[1]);
        Assert.AreEqual("1人GET!!", Count.Text);
    }

    [Test]
    public void ASecondPairOfACollectedPhotoTakesNoSlot()
    {
        int[] g = Groups()[0];
        int photo = Deal[g[0]];
        // Both pairs of one photo: the count reaches two, but the photo keeps its single slot.
        Turn(g[0], g[1], g[2], g[3]);
        Assert.AreEqual("2人GET!!", Count.Text);
        Assert.AreEqual(photo, Shows(Slot(1)));
        Assert.AreEqual(-1, Shows(Slot(2)));
    }

    [Test]
    public void ThreeMissesAtAPlaceRemoveEveryCopyOfItsPhoto()
    {
        Answer(DialogResult.OK);
        int[] others = Others(1);
        int[] tired = Groups().Single(g => g.Contains(1));
        // Place 1 misses against three different places, each of which misses only once, so only
        // place 1 reaches three.
        Turn(1, others[0], 1, others[1]);
        Assert.AreEqual(0, dialogs.Count);
        Turn(1, others[2]);
        Assert.AreEqual(1, dialogs.Count);
        Assert.IsTrue(Enumerable.Range(1, 52).All(p => Card(p).Visible == !tired.Contains(p)));
    }

    [Test]
    public void TwoPlacesReachingThreeTogetherShowOneMessage()
    {
        Answer(DialogResult.OK);
        int other = Others(1)[0];
        int[] tired = Groups().Where(g => g.Contains(1) || g.Contains(other)).SelectMany(g => g).ToArray();
        // The same two places miss together three times and reach three in the same turn; one
        // message covers both, and all eight cards of their two photos go.
        for (int n = 0; n < 3; n++) Turn(1, other);
        Assert.AreEqual(1, dialogs.Count);
        Assert.IsTrue(Enumerable.Range(1, 52).All(p => Card(p).Visible == !tired.Contains(p)));
    }
}
