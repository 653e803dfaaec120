/*
 * Builds the spawn timeline for the level's infinite mode. It first switches the global infinite
 * flag on, then fills two parallel lists of fifteen BC steps each. One list uses "basicLvX" and
 * "flyingLvX" entries; the other uses eight other keyed entries from "spikeBallLvX" to
 * "wizardLvX". Each BC wraps a list of SVO lists and takes the spawnSpanArrayInfinite entry at its
 * own position, so harmlessStep[k] and dangerousStep[k] share spawnSpanArrayInfinite[k]. Delays
 * come from delaysBasicsInf and delaysDangerousInf by index, and most other SVO arguments are
 * literals. Only at the end are the two lists stored as the single elements of steps and
 * stepsThreatening, followed by totalTime.
 */
using System.Collections.Generic;

public partial class Level1 : BasicLevel
{
  /// <summary>
  /// The method reads fixed indices. delaysBasicsInf needs at least 12 entries (0 to 11 are read),
  /// delaysDangerousInf at least 8 (0 to 7), spawnSpanArrayInfinite at least 15 (0 to 14) and bFSpd
  /// at least 6 (index 5). Reading past the end of an array or list throws partway through. By then
  /// Global.infiniteMode is already true, but steps, stepsThreatening and totalTime still hold
  /// their old values. Calling the method again builds every SVO, BC and list anew and replaces
  /// both step fields as a whole.
  /// </summary>
  private void setTimelineInfinite()
  {
    // Set before any SVO or BC is constructed, so any code in those constructors that reads
    // Global.infiniteMode already sees true. Nothing in this method sets it back to false,
    // including when a later index read throws.
    Global.infiniteMode = true;
    // Holds the fifteen harmless BCs in the order they are added. Position k pairs with
    // spawnSpanArrayInfinite[k] and with position k of dangerousStep. Inserting or removing a step
    // here shifts that pairing for every later step unless dangerousStep changes the same way.
    List<BC> harmlessStep = new List<BC>();
    // Holds the fifteen BCs built from the eight non-basic keys, each step paired by position with
    // the harmless step at the same index. It ends up as the only element of stepsThreatening,
    // just as harmlessStep becomes the only element of steps.
    List<BC> dangerousStep = new List<BC>();
    // Outer list for harmless step 0. It receives four SVO lists, while every later harmless step
    // receives seven. This step has no variant with two flying entries, so each of its "flyingLvX"
    // entries passes string.Empty as the seventh argument and none passes "right" or "left".
    List<List<SVO>> svoList1 = new List<List<SVO>>();
    List<SVO> svoList3 = new List<SVO>();
    // Every "basicLvX" entry in this method passes the same six trailing arguments: "120-600",
    // "aver", "lightAngle", "random", string.Empty and "auto". Only the delay read from
    // delaysBasicsInf varies between them. In this all-basic variant the three entries read
    // delaysBasicsInf[0], [1] and [2], in that order.
    svoList3.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList3.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList3.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    // Each inner list holds exactly three SVOs, one per index of the step's delay trio, added in
    // ascending index order. Slot 0 therefore always carries the lowest delay index of the trio
    // and slot 2 the highest, whichever key sits in each slot.
    svoList1.Add(svoList3);
    List<SVO> svoList6 = new List<SVO>();
    // First single-flyer variant. Slot 0 swaps the basic entry for a "flyingLvX" entry with
    // "sides", bFSpd[5], "10-10", "inward", string.Empty and "240-380", and keeps
    // delaysBasicsInf[0] as its delay. bFSpd[5] is the only SVO argument besides the delay that is
    // read from a member rather than written as a literal. Every flying entry in the method reads
    // that same element.
    svoList6.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList6.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList6.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList1.Add(svoList6);
    // The flying entry moves to slot 1 and reads delaysBasicsInf[1]. The basic entries on either
    // side keep [0] and [2], so the list still covers the whole trio with one SVO per index.
    List<SVO> svoList9 = new List<SVO>();
    svoList9.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList9.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList9.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList1.Add(svoList9);
    // The flying entry sits in slot 2. This completes the four single-slot patterns in their fixed
    // order: all basic, then one flyer at slot 0, slot 1 and slot 2. Every later harmless step
    // starts with these same four patterns in this same order before adding its paired ones.
    List<SVO> svoList12 = new List<SVO>();
    svoList12.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList12.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList12.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList1.Add(svoList12);
    // Harmless step 0 ends up with 12 SVOs: 4 lists of 3, of which 3 are flying and 9 basic. It
    // takes spawnSpanArrayInfinite[0], the same span entry that dangerous step 0 receives further
    // down.
    harmlessStep.Add(new BC(svoList1, spawnSpanArrayInfinite[0]));
    // Harmless step 1 switches to the delay trio delaysBasicsInf[3] to [5] and adds the three
    // paired-flyer variants, giving seven lists and 21 SVOs. The flyer count is 9 (0+1+1+1 from
    // the single patterns plus 2+2+2 from the pairs), which leaves 12 basic entries.
    List<List<SVO>> svoList15 = new List<List<SVO>>();
    List<SVO> svoList17 = new List<SVO>();
    // The all-basic pattern again, now reading delaysBasicsInf[3], [4] and [5]. Its trailing
    // arguments are identical to step 0's basic entries, so only the trio shift tells the two
    // steps apart here.
    svoList17.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList17.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList17.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList15.Add(svoList17);
    List<SVO> svoList20 = new List<SVO>();
    // Single flyer at slot 0 with delaysBasicsInf[3]. Its arguments match the step 0 flyers
    // exactly, including string.Empty in the seventh position.
    svoList20.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList20.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList20.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList15.Add(svoList20);
    List<SVO> svoList23 = new List<SVO>();
    svoList23.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    // Single flyer at slot 1 with delaysBasicsInf[4], flanked by basic entries at [3] and [5].
    svoList23.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList23.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList15.Add(svoList23);
    List<SVO> svoList26 = new List<SVO>();
    svoList26.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList26.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    // Single flyer at slot 2 with delaysBasicsInf[5], the last single-slot pattern before the
    // pairs begin.
    svoList26.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList15.Add(svoList26);
    List<SVO> svoList29 = new List<SVO>();
    // First paired variant: slots 0 and 1 both fly, and the seventh argument is no longer empty.
    // The earlier slot gets "right" and the later slot "left". Every paired list in the method
    // follows this rule, whichever two slots are chosen.
    svoList29.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList29.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList29.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList15.Add(svoList29);
    List<SVO> svoList32 = new List<SVO>();
    // Paired variant spanning slots 0 and 2. The basic entry between them reads
    // delaysBasicsInf[4]. "right" still goes to the lower delay index ([3]) and "left" to the
    // higher one ([5]).
    svoList32.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList32.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList32.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList15.Add(svoList32);
    List<SVO> svoList35 = new List<SVO>();
    svoList35.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    // Last paired variant: slots 1 and 2 fly, with "right" on delaysBasicsInf[4] and "left" on
    // [5]. Slot 0 at [3] stays basic. Seven lists is the count for every harmless step after step
    // 0.
    svoList35.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList35.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList15.Add(svoList35);
    // Step 1 takes spawnSpanArrayInfinite[1]. Its trio [3..5] is matched at this index by
    // dangerous step 1, whose base delay index is 2.
    harmlessStep.Add(new BC(svoList15, spawnSpanArrayInfinite[1]));
    // Harmless step 2 goes back to delaysBasicsInf[0] to [2], like step 0, but carries all seven
    // variants. Step 0 and step 2 therefore share delays yet differ in list count (4 versus 7) and
    // in whether "right"/"left" entries appear.
    List<List<SVO>> svoList38 = new List<List<SVO>>();
    List<SVO> svoList40 = new List<SVO>();
    svoList40.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList40.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList40.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList38.Add(svoList40);
    List<SVO> svoList43 = new List<SVO>();
    // Single flyer at slot 0 reading delaysBasicsInf[0]. It is built exactly like the step 0 flyer
    // but is a separate object, so the two can be edited independently.
    svoList43.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList43.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList43.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList38.Add(svoList43);
    List<SVO> svoList46 = new List<SVO>();
    svoList46.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList46.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList46.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList38.Add(svoList46);
    List<SVO> svoList49 = new List<SVO>();
    svoList49.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList49.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList49.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList38.Add(svoList49);
    List<SVO> svoList52 = new List<SVO>();
    // Paired flyers at slots 0 and 1, "right" on delaysBasicsInf[0] and "left" on [1]. These are
    // the first "right"/"left" entries to use trio [0..2], since step 0 has none.
    svoList52.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList52.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList52.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList38.Add(svoList52);
    List<SVO> svoList55 = new List<SVO>();
    svoList55.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList55.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList55.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList38.Add(svoList55);
    List<SVO> svoList58 = new List<SVO>();
    svoList58.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList58.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList58.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList38.Add(svoList58);
    // Span index 2. By first and last delay index, the trio sequence across the fifteen harmless
    // steps runs [0..2], [3..5], [0..2], [3..5], [6..8], [0..2], [3..5], [6..8], [9..11], [3..5],
    // [6..8], [9..11], [6..8], [9..11], [9..11]. Trio [0..2] appears three times and each other
    // trio four times.
    harmlessStep.Add(new BC(svoList38, spawnSpanArrayInfinite[2]));
    // Harmless step 3 uses trio [3..5] for the second time. Its seven lists repeat step 1's
    // variants entry for entry, so steps 1 and 3 differ only in the spawnSpanArrayInfinite entry
    // they receive.
    List<List<SVO>> svoList61 = new List<List<SVO>>();
    List<SVO> svoList63 = new List<SVO>();
    svoList63.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList63.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList63.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList61.Add(svoList63);
    List<SVO> svoList66 = new List<SVO>();
    svoList66.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList66.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList66.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList61.Add(svoList66);
    List<SVO> svoList69 = new List<SVO>();
    svoList69.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList69.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList69.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList61.Add(svoList69);
    List<SVO> svoList72 = new List<SVO>();
    svoList72.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList72.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList72.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList61.Add(svoList72);
    List<SVO> svoList75 = new List<SVO>();
    svoList75.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList75.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList75.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList61.Add(svoList75);
    List<SVO> svoList78 = new List<SVO>();
    svoList78.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList78.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList78.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList61.Add(svoList78);
    List<SVO> svoList81 = new List<SVO>();
    svoList81.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList81.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList81.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList61.Add(svoList81);
    // Span index 3. Each twin step builds its own SVO objects, so changing a delay or variant in
    // one of steps 1, 3, 6 or 9 leaves the others as they are.
    harmlessStep.Add(new BC(svoList61, spawnSpanArrayInfinite[3]));
    // Harmless step 4 is the first to reach delaysBasicsInf[6] to [8]. The same trio and the same
    // seven variants recur at steps 7, 10 and 12.
    List<List<SVO>> svoList84 = new List<List<SVO>>();
    List<SVO> svoList86 = new List<SVO>();
    // All-basic pattern reading delaysBasicsInf[6], [7] and [8], in slot order.
    svoList86.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList86.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList86.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList84.Add(svoList86);
    List<SVO> svoList89 = new List<SVO>();
    // Single flyer at slot 0 on delaysBasicsInf[6].
    svoList89.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList89.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList89.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList84.Add(svoList89);
    List<SVO> svoList92 = new List<SVO>();
    svoList92.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList92.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList92.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList84.Add(svoList92);
    List<SVO> svoList95 = new List<SVO>();
    svoList95.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList95.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList95.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList84.Add(svoList95);
    List<SVO> svoList98 = new List<SVO>();
    // Paired flyers on delaysBasicsInf[6] ("right") and [7] ("left"), with the basic entry on [8].
    svoList98.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList98.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList98.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList84.Add(svoList98);
    List<SVO> svoList101 = new List<SVO>();
    svoList101.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList101.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList101.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList84.Add(svoList101);
    List<SVO> svoList104 = new List<SVO>();
    svoList104.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList104.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList104.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList84.Add(svoList104);
    // Span index 4. At this index dangerous step 4 first uses base index 1, the base that
    // accompanies trio [6..8] at every index where that trio appears.
    harmlessStep.Add(new BC(svoList84, spawnSpanArrayInfinite[4]));
    // Harmless step 5 is the third and last use of trio [0..2]. Its content matches step 2, with
    // seven lists, so step 0 is still the only four-list step.
    List<List<SVO>> svoList107 = new List<List<SVO>>();
    List<SVO> svoList109 = new List<SVO>();
    svoList109.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList109.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList109.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList107.Add(svoList109);
    List<SVO> svoList112 = new List<SVO>();
    // Single flyer at slot 0 on delaysBasicsInf[0], the first of step 5's three single-flyer
    // lists.
    svoList112.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList112.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList112.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList107.Add(svoList112);
    List<SVO> svoList115 = new List<SVO>();
    svoList115.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList115.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList115.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList107.Add(svoList115);
    List<SVO> svoList118 = new List<SVO>();
    svoList118.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList118.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList118.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList107.Add(svoList118);
    List<SVO> svoList121 = new List<SVO>();
    // Paired flyers on delaysBasicsInf[0] and [1], "right" before "left".
    svoList121.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList121.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList121.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList107.Add(svoList121);
    List<SVO> svoList124 = new List<SVO>();
    svoList124.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList124.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList124.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList107.Add(svoList124);
    List<SVO> svoList127 = new List<SVO>();
    svoList127.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList127.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList127.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList107.Add(svoList127);
    // Span index 5. Dangerous step 5 at this index uses base 3, like the other steps paired with
    // trio [0..2].
    harmlessStep.Add(new BC(svoList107, spawnSpanArrayInfinite[5]));
    // Harmless step 6 is the third use of trio [3..5]. It matches steps 1 and 3 in every SVO
    // argument.
    List<List<SVO>> svoList130 = new List<List<SVO>>();
    List<SVO> svoList132 = new List<SVO>();
    svoList132.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList132.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList132.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList130.Add(svoList132);
    List<SVO> svoList135 = new List<SVO>();
    // Single flyer at slot 0 on delaysBasicsInf[3].
    svoList135.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList135.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList135.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList130.Add(svoList135);
    List<SVO> svoList138 = new List<SVO>();
    svoList138.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList138.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList138.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList130.Add(svoList138);
    List<SVO> svoList141 = new List<SVO>();
    svoList141.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList141.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList141.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList130.Add(svoList141);
    List<SVO> svoList144 = new List<SVO>();
    // Paired flyers on delaysBasicsInf[3] and [4].
    svoList144.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList144.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList144.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList130.Add(svoList144);
    List<SVO> svoList147 = new List<SVO>();
    svoList147.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList147.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList147.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList130.Add(svoList147);
    List<SVO> svoList150 = new List<SVO>();
    svoList150.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList150.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList150.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList130.Add(svoList150);
    // Span index 6, paired with dangerous base 2.
    harmlessStep.Add(new BC(svoList130, spawnSpanArrayInfinite[6]));
    // Harmless step 7 is the second use of trio [6..8], identical in content to step 4.
    List<List<SVO>> svoList153 = new List<List<SVO>>();
    List<SVO> svoList155 = new List<SVO>();
    svoList155.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList155.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList155.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList153.Add(svoList155);
    List<SVO> svoList158 = new List<SVO>();
    // Single flyer at slot 0 on delaysBasicsInf[6].
    svoList158.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList158.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList158.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList153.Add(svoList158);
    List<SVO> svoList161 = new List<SVO>();
    svoList161.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList161.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList161.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList153.Add(svoList161);
    List<SVO> svoList164 = new List<SVO>();
    svoList164.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList164.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList164.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList153.Add(svoList164);
    List<SVO> svoList167 = new List<SVO>();
    // Paired flyers on delaysBasicsInf[6] and [7].
    svoList167.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList167.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList167.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList153.Add(svoList167);
    List<SVO> svoList170 = new List<SVO>();
    svoList170.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList170.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList170.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList153.Add(svoList170);
    List<SVO> svoList173 = new List<SVO>();
    svoList173.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList173.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList173.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList153.Add(svoList173);
    // Span index 7, paired with dangerous base 1.
    harmlessStep.Add(new BC(svoList153, spawnSpanArrayInfinite[7]));
    // Harmless step 8 is the first to read delaysBasicsInf[9] to [11]. Index 11 is the highest
    // read from that table, which is why it needs at least twelve entries. Steps 11, 13 and 14
    // repeat this content.
    List<List<SVO>> svoList176 = new List<List<SVO>>();
    List<SVO> svoList178 = new List<SVO>();
    svoList178.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList178.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList178.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList176.Add(svoList178);
    List<SVO> svoList181 = new List<SVO>();
    // Single flyer at slot 0 on delaysBasicsInf[9].
    svoList181.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList181.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList181.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList176.Add(svoList181);
    List<SVO> svoList184 = new List<SVO>();
    svoList184.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList184.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList184.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList176.Add(svoList184);
    List<SVO> svoList187 = new List<SVO>();
    svoList187.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList187.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList187.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList176.Add(svoList187);
    List<SVO> svoList190 = new List<SVO>();
    // Paired flyers on delaysBasicsInf[9] ("right") and [10] ("left").
    svoList190.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList190.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList190.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList176.Add(svoList190);
    List<SVO> svoList193 = new List<SVO>();
    svoList193.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList193.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList193.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList176.Add(svoList193);
    List<SVO> svoList196 = new List<SVO>();
    svoList196.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList196.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList196.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList176.Add(svoList196);
    // Span index 8. Dangerous step 8 first uses base 0 here, the base that accompanies trio
    // [9..11] at each of its four indices.
    harmlessStep.Add(new BC(svoList176, spawnSpanArrayInfinite[8]));
    // Harmless step 9 is the fourth and last use of trio [3..5], with the same content as steps 1,
    // 3 and 6.
    List<List<SVO>> svoList199 = new List<List<SVO>>();
    List<SVO> svoList201 = new List<SVO>();
    svoList201.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList201.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList201.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList199.Add(svoList201);
    List<SVO> svoList204 = new List<SVO>();
    // Single flyer at slot 0 on delaysBasicsInf[3].
    svoList204.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList204.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList204.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList199.Add(svoList204);
    List<SVO> svoList207 = new List<SVO>();
    svoList207.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList207.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList207.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList199.Add(svoList207);
    List<SVO> svoList210 = new List<SVO>();
    svoList210.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList210.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList210.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList199.Add(svoList210);
    List<SVO> svoList213 = new List<SVO>();
    // Paired flyers on delaysBasicsInf[3] and [4].
    svoList213.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList213.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList213.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList199.Add(svoList213);
    List<SVO> svoList216 = new List<SVO>();
    svoList216.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList216.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList216.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList199.Add(svoList216);
    List<SVO> svoList219 = new List<SVO>();
    svoList219.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList219.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList219.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList199.Add(svoList219);
    // Span index 9, paired with dangerous base 2.
    harmlessStep.Add(new BC(svoList199, spawnSpanArrayInfinite[9]));
    // Harmless step 10 is the third use of trio [6..8].
    List<List<SVO>> svoList222 = new List<List<SVO>>();
    List<SVO> svoList224 = new List<SVO>();
    svoList224.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList224.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList224.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList222.Add(svoList224);
    List<SVO> svoList227 = new List<SVO>();
    // Single flyer at slot 0 on delaysBasicsInf[6].
    svoList227.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList227.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList227.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList222.Add(svoList227);
    List<SVO> svoList230 = new List<SVO>();
    svoList230.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList230.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList230.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList222.Add(svoList230);
    List<SVO> svoList233 = new List<SVO>();
    svoList233.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList233.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList233.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList222.Add(svoList233);
    List<SVO> svoList236 = new List<SVO>();
    // Paired flyers on delaysBasicsInf[6] and [7].
    svoList236.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList236.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList236.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList222.Add(svoList236);
    List<SVO> svoList239 = new List<SVO>();
    svoList239.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList239.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList239.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList222.Add(svoList239);
    List<SVO> svoList242 = new List<SVO>();
    svoList242.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList242.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList242.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList222.Add(svoList242);
    // Span index 10, paired with dangerous base 1.
    harmlessStep.Add(new BC(svoList222, spawnSpanArrayInfinite[10]));
    // Harmless step 11 is the second use of trio [9..11].
    List<List<SVO>> svoList245 = new List<List<SVO>>();
    List<SVO> svoList247 = new List<SVO>();
    svoList247.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList247.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList247.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList245.Add(svoList247);
    List<SVO> svoList250 = new List<SVO>();
    // Single flyer at slot 0 on delaysBasicsInf[9].
    svoList250.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList250.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList250.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList245.Add(svoList250);
    List<SVO> svoList253 = new List<SVO>();
    svoList253.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList253.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList253.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList245.Add(svoList253);
    List<SVO> svoList256 = new List<SVO>();
    svoList256.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList256.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList256.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList245.Add(svoList256);
    List<SVO> svoList259 = new List<SVO>();
    // Paired flyers on delaysBasicsInf[9] and [10].
    svoList259.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList259.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList259.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList245.Add(svoList259);
    List<SVO> svoList262 = new List<SVO>();
    svoList262.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList262.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList262.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList245.Add(svoList262);
    List<SVO> svoList265 = new List<SVO>();
    svoList265.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList265.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList265.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList245.Add(svoList265);
    // Span index 11, paired with dangerous base 0.
    harmlessStep.Add(new BC(svoList245, spawnSpanArrayInfinite[11]));
    // Harmless step 12 is the fourth and last use of trio [6..8].
    List<List<SVO>> svoList268 = new List<List<SVO>>();
    List<SVO> svoList270 = new List<SVO>();
    svoList270.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList270.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList270.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList268.Add(svoList270);
    List<SVO> svoList273 = new List<SVO>();
    // Single flyer at slot 0 on delaysBasicsInf[6].
    svoList273.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList273.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList273.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList268.Add(svoList273);
    List<SVO> svoList276 = new List<SVO>();
    svoList276.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList276.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList276.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList268.Add(svoList276);
    List<SVO> svoList279 = new List<SVO>();
    svoList279.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList279.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList279.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList268.Add(svoList279);
    List<SVO> svoList282 = new List<SVO>();
    // Paired flyers on delaysBasicsInf[6] and [7].
    svoList282.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList282.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList282.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList268.Add(svoList282);
    List<SVO> svoList285 = new List<SVO>();
    svoList285.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList285.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList285.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList268.Add(svoList285);
    List<SVO> svoList288 = new List<SVO>();
    svoList288.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList288.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList288.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList268.Add(svoList288);
    // Span index 12, paired with dangerous base 1.
    harmlessStep.Add(new BC(svoList268, spawnSpanArrayInfinite[12]));
    // Harmless step 13 is the third use of trio [9..11].
    List<List<SVO>> svoList291 = new List<List<SVO>>();
    List<SVO> svoList293 = new List<SVO>();
    svoList293.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList293.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList293.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList291.Add(svoList293);
    List<SVO> svoList296 = new List<SVO>();
    // Single flyer at slot 0 on delaysBasicsInf[9].
    svoList296.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList296.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList296.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList291.Add(svoList296);
    List<SVO> svoList299 = new List<SVO>();
    svoList299.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList299.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList299.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList291.Add(svoList299);
    List<SVO> svoList302 = new List<SVO>();
    svoList302.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList302.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList302.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList291.Add(svoList302);
    List<SVO> svoList305 = new List<SVO>();
    // Paired flyers on delaysBasicsInf[9] and [10].
    svoList305.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList305.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList305.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList291.Add(svoList305);
    List<SVO> svoList308 = new List<SVO>();
    svoList308.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList308.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList308.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList291.Add(svoList308);
    List<SVO> svoList311 = new List<SVO>();
    svoList311.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList311.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList311.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList291.Add(svoList311);
    // Span index 13, paired with dangerous base 0.
    harmlessStep.Add(new BC(svoList291, spawnSpanArrayInfinite[13]));
    // The variable numbering jumps here, but a step's position comes only from Add order. This is
    // harmless step 14, added right after step 13, and it is the fourth use of trio [9..11].
    List<List<SVO>> svoList704 = new List<List<SVO>>();
    List<SVO> svoList706 = new List<SVO>();
    svoList706.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList706.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList706.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList704.Add(svoList706);
    List<SVO> svoList709 = new List<SVO>();
    // Single flyer at slot 0 on delaysBasicsInf[9].
    svoList709.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList709.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList709.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList704.Add(svoList709);
    List<SVO> svoList712 = new List<SVO>();
    svoList712.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList712.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList712.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList704.Add(svoList712);
    List<SVO> svoList715 = new List<SVO>();
    svoList715.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList715.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList715.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList704.Add(svoList715);
    List<SVO> svoList718 = new List<SVO>();
    // Paired flyers on delaysBasicsInf[9] and [10], "right" then "left".
    svoList718.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList718.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList718.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList704.Add(svoList718);
    List<SVO> svoList721 = new List<SVO>();
    svoList721.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList721.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList721.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList704.Add(svoList721);
    List<SVO> svoList724 = new List<SVO>();
    svoList724.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList724.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList724.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList704.Add(svoList724);
    // Last harmless Add. harmlessStep now holds 15 BCs and 306 SVOs in total: 12 from step 0 plus
    // 14 × 21. Of these, 129 are flying (3 + 14 × 9) and 177 basic (9 + 14 × 12).
    harmlessStep.Add(new BC(svoList704, spawnSpanArrayInfinite[14]));
    // Dangerous step 0. Each dangerous step holds eight single-entry lists, one per key, always in
    // this order: spikeBallLvX, shooterLvX, snakeLvX, skeletonLvX, flyingSpikeLvX, sideShooterLvX,
    // followShooterLvX, wizardLvX. The non-delay arguments of each key are the same in all fifteen
    // steps, so only the delay varies from step to step.
    List<List<SVO>> svoList314 = new List<List<SVO>>();
    List<SVO> svoList316 = new List<SVO>();
    // Delay indices follow a base b, which is the spikeBallLvX index. flyingSpikeLvX reads b+1,
    // shooterLvX and sideShooterLvX read b+2, skeletonLvX and followShooterLvX read b+3, and
    // snakeLvX and wizardLvX read b+4. Here b is 3, giving 3, 5, 7, 6, 4, 5, 6, 7 in list order.
    // b+4 = 7 is the highest index read, which is why delaysDangerousInf needs eight entries.
    svoList316.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList314.Add(svoList316);
    List<SVO> svoList319 = new List<SVO>();
    // shooterLvX passes "bottom", "18-20" and "veryLightAngle". It and sideShooterLvX are the only
    // dangerous keys not passing "lightAngle" in that position. Its delay is b+2, here
    // delaysDangerousInf[5].
    svoList319.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    svoList314.Add(svoList319);
    List<SVO> svoList322 = new List<SVO>();
    // snakeLvX and followShooterLvX are the two dangerous keys that pass "sides" and "low". They
    // also pass a literal last argument ("392-552" and "568-690") where the others pass "auto".
    // The snake's delay is b+4, here [7].
    svoList322.Add(new SVO(Level1.delaysDangerousInf[7], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    svoList314.Add(svoList322);
    List<SVO> svoList325 = new List<SVO>();
    // skeletonLvX passes "bottom" and "20-22". Its delay is b+3, here [6], the same index that
    // followShooterLvX reads.
    svoList325.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    svoList314.Add(svoList325);
    List<SVO> svoList328 = new List<SVO>();
    // flyingSpikeLvX passes the same arguments as spikeBallLvX apart from the key, and reads b+1,
    // here [4].
    svoList328.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList314.Add(svoList328);
    List<SVO> svoList331 = new List<SVO>();
    // sideShooterLvX is the only entry passing "corners", "20-30" and "almostNullAngle". Its delay
    // is b+2, here [5], shared with shooterLvX.
    svoList331.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    svoList314.Add(svoList331);
    List<SVO> svoList334 = new List<SVO>();
    // followShooterLvX reads b+3, here [6], and ends with the literal "568-690".
    svoList334.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    svoList314.Add(svoList334);
    List<SVO> svoList337 = new List<SVO>();
    // wizardLvX is the only entry passing "0-0", and the only one passing "inwards" in the sixth
    // position. Every other entry in the method passes "random" there, or "inward" for flyers, and
    // the strings go to SVO exactly as written. Its delay is b+4, here [7].
    svoList337.Add(new SVO(Level1.delaysDangerousInf[7], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    svoList314.Add(svoList337);
    // Span index 0, matching harmless step 0. At every one of the fifteen indices, the harmless
    // delay trio and the dangerous base move together: trio [0..2] goes with b = 3, [3..5] with b
    // = 2, [6..8] with b = 1 and [9..11] with b = 0. Keeping that relation when editing means
    // changing both lists at the same index.
    dangerousStep.Add(new BC(svoList314, spawnSpanArrayInfinite[0]));
    // Dangerous step 1 uses b = 2, giving indices 2, 4, 6, 5, 3, 4, 5, 6 in list order. It pairs
    // with harmless trio [3..5].
    List<List<SVO>> svoList340 = new List<List<SVO>>();
    List<SVO> svoList342 = new List<SVO>();
    // spikeBallLvX on delaysDangerousInf[2], which is b for this step.
    svoList342.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList340.Add(svoList342);
    List<SVO> svoList345 = new List<SVO>();
    svoList345.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    svoList340.Add(svoList345);
    List<SVO> svoList348 = new List<SVO>();
    svoList348.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    svoList340.Add(svoList348);
    List<SVO> svoList351 = new List<SVO>();
    svoList351.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    svoList340.Add(svoList351);
    List<SVO> svoList354 = new List<SVO>();
    svoList354.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList340.Add(svoList354);
    List<SVO> svoList357 = new List<SVO>();
    svoList357.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    svoList340.Add(svoList357);
    List<SVO> svoList360 = new List<SVO>();
    svoList360.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    svoList340.Add(svoList360);
    List<SVO> svoList363 = new List<SVO>();
    svoList363.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    svoList340.Add(svoList363);
    // Span index 1. Dangerous steps 1, 3, 6 and 9 all use b = 2 and are identical apart from this
    // span entry.
    dangerousStep.Add(new BC(svoList340, spawnSpanArrayInfinite[1]));
    // Dangerous step 2 follows b = 3 for seven of its eight entries, like step 0, from shooterLvX
    // on [5] through wizardLvX on [7].
    List<List<SVO>> svoList366 = new List<List<SVO>>();
    List<SVO> svoList368 = new List<SVO>();
    // spikeBallLvX here receives the literal "70-101" in the delay position instead of an entry of
    // delaysDangerousInf, so changes to that table do not reach this SVO. Dangerous step 5 does
    // the same.
    svoList368.Add(new SVO("70-101", new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList366.Add(svoList368);
    List<SVO> svoList371 = new List<SVO>();
    svoList371.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    svoList366.Add(svoList371);
    List<SVO> svoList374 = new List<SVO>();
    svoList374.Add(new SVO(Level1.delaysDangerousInf[7], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    svoList366.Add(svoList374);
    List<SVO> svoList377 = new List<SVO>();
    svoList377.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    svoList366.Add(svoList377);
    List<SVO> svoList380 = new List<SVO>();
    svoList380.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList366.Add(svoList380);
    List<SVO> svoList383 = new List<SVO>();
    svoList383.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    svoList366.Add(svoList383);
    List<SVO> svoList386 = new List<SVO>();
    svoList386.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    svoList366.Add(svoList386);
    List<SVO> svoList389 = new List<SVO>();
    svoList389.Add(new SVO(Level1.delaysDangerousInf[7], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    svoList366.Add(svoList389);
    // Span index 2, paired with harmless trio [0..2].
    dangerousStep.Add(new BC(svoList366, spawnSpanArrayInfinite[2]));
    // Dangerous step 3 repeats step 1's b = 2 indices exactly.
    List<List<SVO>> svoList392 = new List<List<SVO>>();
    List<SVO> svoList394 = new List<SVO>();
    // spikeBallLvX on delaysDangerousInf[2].
    svoList394.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList392.Add(svoList394);
    List<SVO> svoList397 = new List<SVO>();
    svoList397.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    svoList392.Add(svoList397);
    List<SVO> svoList400 = new List<SVO>();
    svoList400.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    svoList392.Add(svoList400);
    List<SVO> svoList403 = new List<SVO>();
    svoList403.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    svoList392.Add(svoList403);
    List<SVO> svoList406 = new List<SVO>();
    svoList406.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList392.Add(svoList406);
    List<SVO> svoList409 = new List<SVO>();
    svoList409.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    svoList392.Add(svoList409);
    List<SVO> svoList412 = new List<SVO>();
    svoList412.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    svoList392.Add(svoList412);
    List<SVO> svoList415 = new List<SVO>();
    svoList415.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    svoList392.Add(svoList415);
    // Span index 3.
    dangerousStep.Add(new BC(svoList392, spawnSpanArrayInfinite[3]));
    // Dangerous step 4 is the first with b = 1, giving 1, 3, 5, 4, 2, 3, 4, 5. The same base
    // recurs at steps 7, 10 and 12, each time alongside harmless trio [6..8].
    List<List<SVO>> svoList418 = new List<List<SVO>>();
    List<SVO> svoList420 = new List<SVO>();
    // spikeBallLvX on delaysDangerousInf[1], the lowest index read so far in the dangerous steps.
    svoList420.Add(new SVO(Level1.delaysDangerousInf[1], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList418.Add(svoList420);
    List<SVO> svoList423 = new List<SVO>();
    svoList423.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    svoList418.Add(svoList423);
    List<SVO> svoList426 = new List<SVO>();
    svoList426.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    svoList418.Add(svoList426);
    List<SVO> svoList429 = new List<SVO>();
    svoList429.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    svoList418.Add(svoList429);
    List<SVO> svoList432 = new List<SVO>();
    svoList432.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList418.Add(svoList432);
    List<SVO> svoList435 = new List<SVO>();
    svoList435.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    svoList418.Add(svoList435);
    List<SVO> svoList438 = new List<SVO>();
    svoList438.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    svoList418.Add(svoList438);
    List<SVO> svoList441 = new List<SVO>();
    svoList441.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    svoList418.Add(svoList441);
    // Span index 4.
    dangerousStep.Add(new BC(svoList418, spawnSpanArrayInfinite[4]));
    // Dangerous step 5 copies step 2: b = 3 for every entry except spikeBallLvX.
    List<List<SVO>> svoList444 = new List<List<SVO>>();
    List<SVO> svoList446 = new List<SVO>();
    // This is the second and last literal delay in the method. Every other delay comes from
    // delaysBasicsInf or delaysDangerousInf.
    svoList446.Add(new SVO("70-101", new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList444.Add(svoList446);
    List<SVO> svoList449 = new List<SVO>();
    svoList449.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    svoList444.Add(svoList449);
    List<SVO> svoList452 = new List<SVO>();
    svoList452.Add(new SVO(Level1.delaysDangerousInf[7], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    svoList444.Add(svoList452);
    List<SVO> svoList455 = new List<SVO>();
    svoList455.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    svoList444.Add(svoList455);
    List<SVO> svoList458 = new List<SVO>();
    svoList458.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList444.Add(svoList458);
    List<SVO> svoList461 = new List<SVO>();
    svoList461.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    svoList444.Add(svoList461);
    List<SVO> svoList464 = new List<SVO>();
    svoList464.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    svoList444.Add(svoList464);
    List<SVO> svoList467 = new List<SVO>();
    svoList467.Add(new SVO(Level1.delaysDangerousInf[7], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    svoList444.Add(svoList467);
    // Span index 5, paired with harmless trio [0..2] for the last time.
    dangerousStep.Add(new BC(svoList444, spawnSpanArrayInfinite[5]));
    // Dangerous step 6 uses b = 2 for the third time.
    List<List<SVO>> svoList470 = new List<List<SVO>>();
    List<SVO> svoList472 = new List<SVO>();
    // spikeBallLvX on delaysDangerousInf[2].
    svoList472.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList470.Add(svoList472);
    List<SVO> svoList475 = new List<SVO>();
    svoList475.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    svoList470.Add(svoList475);
    List<SVO> svoList478 = new List<SVO>();
    svoList478.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    svoList470.Add(svoList478);
    List<SVO> svoList481 = new List<SVO>();
    svoList481.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    svoList470.Add(svoList481);
    List<SVO> svoList484 = new List<SVO>();
    svoList484.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList470.Add(svoList484);
    List<SVO> svoList487 = new List<SVO>();
    svoList487.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    svoList470.Add(svoList487);
    List<SVO> svoList490 = new List<SVO>();
    svoList490.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    svoList470.Add(svoList490);
    List<SVO> svoList493 = new List<SVO>();
    svoList493.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    svoList470.Add(svoList493);
    // Span index 6.
    dangerousStep.Add(new BC(svoList470, spawnSpanArrayInfinite[6]));
    // Dangerous step 7 uses b = 1 for the second time.
    List<List<SVO>> svoList496 = new List<List<SVO>>();
    List<SVO> svoList498 = new List<SVO>();
    // spikeBallLvX on delaysDangerousInf[1].
    svoList498.Add(new SVO(Level1.delaysDangerousInf[1], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList496.Add(svoList498);
    List<SVO> svoList501 = new List<SVO>();
    svoList501.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    svoList496.Add(svoList501);
    List<SVO> svoList504 = new List<SVO>();
    svoList504.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    svoList496.Add(svoList504);
    List<SVO> svoList507 = new List<SVO>();
    svoList507.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    svoList496.Add(svoList507);
    List<SVO> svoList510 = new List<SVO>();
    svoList510.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList496.Add(svoList510);
    List<SVO> svoList513 = new List<SVO>();
    svoList513.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    svoList496.Add(svoList513);
    List<SVO> svoList516 = new List<SVO>();
    svoList516.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    svoList496.Add(svoList516);
    List<SVO> svoList519 = new List<SVO>();
    svoList519.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    svoList496.Add(svoList519);
    // Span index 7.
    dangerousStep.Add(new BC(svoList496, spawnSpanArrayInfinite[7]));
    // Dangerous step 8 is the first with b = 0, so spikeBallLvX reads delaysDangerousInf[0] and
    // wizardLvX reads [4]. b = 0 recurs at steps 11, 13 and 14, always with harmless trio [9..11].
    List<List<SVO>> svoList522 = new List<List<SVO>>();
    List<SVO> svoList524 = new List<SVO>();
    // spikeBallLvX on delaysDangerousInf[0], the lowest table index used anywhere in the method.
    svoList524.Add(new SVO(Level1.delaysDangerousInf[0], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList522.Add(svoList524);
    List<SVO> svoList527 = new List<SVO>();
    svoList527.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    svoList522.Add(svoList527);
    List<SVO> svoList530 = new List<SVO>();
    svoList530.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    svoList522.Add(svoList530);
    List<SVO> svoList533 = new List<SVO>();
    svoList533.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    svoList522.Add(svoList533);
    List<SVO> svoList536 = new List<SVO>();
    svoList536.Add(new SVO(Level1.delaysDangerousInf[1], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList522.Add(svoList536);
    List<SVO> svoList539 = new List<SVO>();
    svoList539.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    svoList522.Add(svoList539);
    List<SVO> svoList542 = new List<SVO>();
    svoList542.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    svoList522.Add(svoList542);
    List<SVO> svoList545 = new List<SVO>();
    svoList545.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    svoList522.Add(svoList545);
    // Span index 8.
    dangerousStep.Add(new BC(svoList522, spawnSpanArrayInfinite[8]));
    // Dangerous step 9 uses b = 2 for the fourth and last time.
    List<List<SVO>> svoList548 = new List<List<SVO>>();
    List<SVO> svoList550 = new List<SVO>();
    // spikeBallLvX on delaysDangerousInf[2].
    svoList550.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList548.Add(svoList550);
    List<SVO> svoList553 = new List<SVO>();
    svoList553.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    svoList548.Add(svoList553);
    List<SVO> svoList556 = new List<SVO>();
    svoList556.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    svoList548.Add(svoList556);
    List<SVO> svoList559 = new List<SVO>();
    svoList559.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    svoList548.Add(svoList559);
    List<SVO> svoList562 = new List<SVO>();
    svoList562.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList548.Add(svoList562);
    List<SVO> svoList565 = new List<SVO>();
    svoList565.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    svoList548.Add(svoList565);
    List<SVO> svoList568 = new List<SVO>();
    svoList568.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    svoList548.Add(svoList568);
    List<SVO> svoList571 = new List<SVO>();
    svoList571.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    svoList548.Add(svoList571);
    // Span index 9.
    dangerousStep.Add(new BC(svoList548, spawnSpanArrayInfinite[9]));
    // Dangerous step 10 uses b = 1 for the third time.
    List<List<SVO>> svoList574 = new List<List<SVO>>();
    List<SVO> svoList576 = new List<SVO>();
    // spikeBallLvX on delaysDangerousInf[1].
    svoList576.Add(new SVO(Level1.delaysDangerousInf[1], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList574.Add(svoList576);
    List<SVO> svoList579 = new List<SVO>();
    svoList579.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    svoList574.Add(svoList579);
    List<SVO> svoList582 = new List<SVO>();
    svoList582.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    svoList574.Add(svoList582);
    List<SVO> svoList585 = new List<SVO>();
    svoList585.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    svoList574.Add(svoList585);
    List<SVO> svoList588 = new List<SVO>();
    svoList588.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList574.Add(svoList588);
    List<SVO> svoList591 = new List<SVO>();
    svoList591.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    svoList574.Add(svoList591);
    List<SVO> svoList594 = new List<SVO>();
    svoList594.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    svoList574.Add(svoList594);
    List<SVO> svoList597 = new List<SVO>();
    svoList597.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    svoList574.Add(svoList597);
    // Span index 10.
    dangerousStep.Add(new BC(svoList574, spawnSpanArrayInfinite[10]));
    // Dangerous step 11 uses b = 0 for the second time.
    List<List<SVO>> svoList600 = new List<List<SVO>>();
    List<SVO> svoList602 = new List<SVO>();
    // spikeBallLvX on delaysDangerousInf[0].
    svoList602.Add(new SVO(Level1.delaysDangerousInf[0], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList600.Add(svoList602);
    List<SVO> svoList605 = new List<SVO>();
    svoList605.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    svoList600.Add(svoList605);
    List<SVO> svoList608 = new List<SVO>();
    svoList608.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    svoList600.Add(svoList608);
    List<SVO> svoList611 = new List<SVO>();
    svoList611.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    svoList600.Add(svoList611);
    List<SVO> svoList614 = new List<SVO>();
    svoList614.Add(new SVO(Level1.delaysDangerousInf[1], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList600.Add(svoList614);
    List<SVO> svoList617 = new List<SVO>();
    svoList617.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    svoList600.Add(svoList617);
    List<SVO> svoList620 = new List<SVO>();
    svoList620.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    svoList600.Add(svoList620);
    List<SVO> svoList623 = new List<SVO>();
    svoList623.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    svoList600.Add(svoList623);
    // Span index 11.
    dangerousStep.Add(new BC(svoList600, spawnSpanArrayInfinite[11]));
    // Dangerous step 12 uses b = 1 for the fourth and last time.
    List<List<SVO>> svoList626 = new List<List<SVO>>();
    List<SVO> svoList628 = new List<SVO>();
    // spikeBallLvX on delaysDangerousInf[1].
    svoList628.Add(new SVO(Level1.delaysDangerousInf[1], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList626.Add(svoList628);
    List<SVO> svoList631 = new List<SVO>();
    svoList631.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    svoList626.Add(svoList631);
    List<SVO> svoList634 = new List<SVO>();
    svoList634.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    svoList626.Add(svoList634);
    List<SVO> svoList637 = new List<SVO>();
    svoList637.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    svoList626.Add(svoList637);
    List<SVO> svoList640 = new List<SVO>();
    svoList640.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList626.Add(svoList640);
    List<SVO> svoList643 = new List<SVO>();
    svoList643.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    svoList626.Add(svoList643);
    List<SVO> svoList646 = new List<SVO>();
    svoList646.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    svoList626.Add(svoList646);
    List<SVO> svoList649 = new List<SVO>();
    svoList649.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    svoList626.Add(svoList649);
    // Span index 12.
    dangerousStep.Add(new BC(svoList626, spawnSpanArrayInfinite[12]));
    // Dangerous step 13 uses b = 0 for the third time.
    List<List<SVO>> svoList652 = new List<List<SVO>>();
    List<SVO> svoList654 = new List<SVO>();
    // spikeBallLvX on delaysDangerousInf[0].
    svoList654.Add(new SVO(Level1.delaysDangerousInf[0], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList652.Add(svoList654);
    List<SVO> svoList657 = new List<SVO>();
    svoList657.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    svoList652.Add(svoList657);
    List<SVO> svoList660 = new List<SVO>();
    svoList660.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    svoList652.Add(svoList660);
    List<SVO> svoList663 = new List<SVO>();
    svoList663.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    svoList652.Add(svoList663);
    List<SVO> svoList666 = new List<SVO>();
    svoList666.Add(new SVO(Level1.delaysDangerousInf[1], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList652.Add(svoList666);
    List<SVO> svoList669 = new List<SVO>();
    svoList669.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    svoList652.Add(svoList669);
    List<SVO> svoList672 = new List<SVO>();
    svoList672.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    svoList652.Add(svoList672);
    List<SVO> svoList675 = new List<SVO>();
    svoList675.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    svoList652.Add(svoList675);
    // Span index 13.
    dangerousStep.Add(new BC(svoList652, spawnSpanArrayInfinite[13]));
    // Dangerous step 14 uses b = 0 for the fourth time, the same as steps 8, 11 and 13. With it,
    // the fifteen dangerous steps hold 120 SVOs (15 × 8), one per key per step.
    List<List<SVO>> svoList678 = new List<List<SVO>>();
    List<SVO> svoList680 = new List<SVO>();
    // spikeBallLvX on delaysDangerousInf[0].
    svoList680.Add(new SVO(Level1.delaysDangerousInf[0], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList678.Add(svoList680);
    List<SVO> svoList683 = new List<SVO>();
    svoList683.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    svoList678.Add(svoList683);
    List<SVO> svoList686 = new List<SVO>();
    svoList686.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    svoList678.Add(svoList686);
    List<SVO> svoList689 = new List<SVO>();
    svoList689.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    svoList678.Add(svoList689);
    List<SVO> svoList692 = new List<SVO>();
    svoList692.Add(new SVO(Level1.delaysDangerousInf[1], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList678.Add(svoList692);
    List<SVO> svoList695 = new List<SVO>();
    svoList695.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    svoList678.Add(svoList695);
    List<SVO> svoList698 = new List<SVO>();
    svoList698.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    svoList678.Add(svoList698);
    List<SVO> svoList701 = new List<SVO>();
    svoList701.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    svoList678.Add(svoList701);
    // Span index 14, the highest spawnSpanArrayInfinite index read. Both lists now hold fifteen
    // BCs.
    dangerousStep.Add(new BC(svoList678, spawnSpanArrayInfinite[14]));
    // steps gets a new outer list whose single element is the harmlessStep list itself, not a
    // copy. The field therefore holds a list of step lists, and this mode supplies exactly one.
    this.steps = new List<List<BC>>()
    {
      harmlessStep
    };
    // Built the same way from dangerousStep. Both fields are assigned only after every BC exists,
    // so a throw earlier in the method leaves the previous values of steps and stepsThreatening in
    // place.
    this.stepsThreatening = new List<List<BC>>()
    {
      dangerousStep
    };
    // Assigned last as a fixed value, independent of how many steps were built above. Adding or
    // removing steps does not change it.
    this.totalTime = 135000;
  }
}
