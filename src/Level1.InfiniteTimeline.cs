using System.Collections.Generic;

public partial class Level1 : BasicLevel
{
  /// <summary>
  /// Builds the endless-mode schedule. Fifteen harmless blocks go into steps and fifteen dangerous
  /// blocks into stepsThreatening, then the level time is set. The highest indices read are
  /// delaysBasicsInf[11], delaysDangerousInf[7], spawnSpanArrayInfinite[14] and bFSpd[5]. Those
  /// arrays therefore need at least 12, 8, 15 and 6 entries, or the call throws
  /// IndexOutOfRangeException partway through.
  /// </summary>
  private void setTimelineInfinite()
  {
    // This method only ever sets the flag to true and never clears it.
    Global.infiniteMode = true;
    // Collects the fifteen harmless blocks in spawn order. Block k here is built with
    // spawnSpanArrayInfinite[k].
    List<BC> bcList = new List<BC>();
    // Collects the fifteen dangerous blocks. Its block k is given the same
    // spawnSpanArrayInfinite[k] as harmless block k, so changing one span entry retimes both.
    List<BC> bcList2 = new List<BC>();
    // Harmless block 0 uses delay triple 0-2. It is the only block with four groups instead of
    // seven: the all-basic group and the three one-flier groups, but none of the two-flier groups.
    // Across the fifteen harmless blocks the triples run 0-2, 3-5, 0-2, 3-5, 6-8, 0-2, 3-5, 6-8,
    // 9-11, 3-5, 6-8, 9-11, 6-8, 9-11, 9-11.
    List<List<SVO>> svoList1 = new List<List<SVO>>();
    // Each List variable assigned from an existing list is an alias, not a copy. svoList2,
    // svoList5, svoList8, svoList11 and svoList14 all reference svoList1, so every Add below lands
    // in the one list handed to BC. The same holds for inner aliases such as svoList4, and for the
    // same pattern in every later block.
    List<List<SVO>> svoList2 = svoList1;
    List<SVO> svoList3 = new List<SVO>();
    // Slot i of every harmless group reads delaysBasicsInf[3t + i], where t is the block's triple
    // number. Block 0 has t = 0, so its slots read indices 0, 1 and 2. Every basicLvX entry in
    // this method passes identical arguments after the type name, so only the delay index tells
    // them apart.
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
    // Alias of svoList3, so the block holds that same list object. Any later change to svoList3
    // would show in the block.
    List<SVO> svoList4 = svoList3;
    svoList2.Add(svoList4);
    List<List<SVO>> svoList5 = svoList1;
    // One-flier group with the flier in slot 0. The next two groups move it to slot 1 and then
    // slot 2, so each slot gets one turn.
    List<SVO> svoList6 = new List<SVO>();
    // Fliers take their fourth argument from bFSpd[5] rather than a literal, so changing that one
    // entry changes every flier in this method. A solo flier leaves the side argument empty, while
    // paired fliers pass "right" and "left".
    svoList6.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList6.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList6.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList7 = svoList6;
    svoList5.Add(svoList7);
    List<List<SVO>> svoList8 = svoList1;
    // The flier in slot 1 keeps delaysBasicsInf[1], the delay that slot always uses.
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
    List<SVO> svoList10 = svoList9;
    svoList8.Add(svoList10);
    List<List<SVO>> svoList11 = svoList1;
    // The flier in slot 2 keeps delaysBasicsInf[2].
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
    List<SVO> svoList13 = svoList12;
    svoList11.Add(svoList13);
    List<List<SVO>> svoList14 = svoList1;
    // Block 0 takes spawnSpanArrayInfinite[0], the same span entry dangerous block 0 uses.
    bcList.Add(new BC(svoList14, spawnSpanArrayInfinite[0]));
    // Harmless block 1, triple 3-5 (t = 1). From here on each block has seven groups in a fixed
    // order: all basic, the three one-flier groups, then the three two-flier groups.
    List<List<SVO>> svoList15 = new List<List<SVO>>();
    List<List<SVO>> svoList16 = svoList15;
    List<SVO> svoList17 = new List<SVO>();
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
    List<SVO> svoList18 = svoList17;
    svoList16.Add(svoList18);
    List<List<SVO>> svoList19 = svoList15;
    List<SVO> svoList20 = new List<SVO>();
    svoList20.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList20.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList20.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList21 = svoList20;
    svoList19.Add(svoList21);
    List<List<SVO>> svoList22 = svoList15;
    List<SVO> svoList23 = new List<SVO>();
    svoList23.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList23.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList23.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList24 = svoList23;
    svoList22.Add(svoList24);
    List<List<SVO>> svoList25 = svoList15;
    List<SVO> svoList26 = new List<SVO>();
    svoList26.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList26.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList26.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    List<SVO> svoList27 = svoList26;
    svoList25.Add(svoList27);
    List<List<SVO>> svoList28 = svoList15;
    // Two-flier groups always put "right" on the lower slot and "left" on the higher one. The
    // three groups cover slot pairs 0-1, 0-2 and 1-2, which in this block means delays 3 and 4,
    // then 3 and 5, then 4 and 5.
    List<SVO> svoList29 = new List<SVO>();
    svoList29.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList29.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList29.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList30 = svoList29;
    svoList28.Add(svoList30);
    List<List<SVO>> svoList31 = svoList15;
    List<SVO> svoList32 = new List<SVO>();
    svoList32.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList32.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList32.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList33 = svoList32;
    svoList31.Add(svoList33);
    List<List<SVO>> svoList34 = svoList15;
    List<SVO> svoList35 = new List<SVO>();
    svoList35.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList35.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList35.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList36 = svoList35;
    svoList34.Add(svoList36);
    List<List<SVO>> svoList37 = svoList15;
    bcList.Add(new BC(svoList37, spawnSpanArrayInfinite[1]));
    // Harmless block 2, triple 0-2. It shares block 0's delays but has all seven groups, so it
    // adds the three two-flier groups that block 0 lacks.
    List<List<SVO>> svoList38 = new List<List<SVO>>();
    List<List<SVO>> svoList39 = svoList38;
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
    List<SVO> svoList41 = svoList40;
    svoList39.Add(svoList41);
    List<List<SVO>> svoList42 = svoList38;
    List<SVO> svoList43 = new List<SVO>();
    svoList43.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList43.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList43.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList44 = svoList43;
    svoList42.Add(svoList44);
    List<List<SVO>> svoList45 = svoList38;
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
    List<SVO> svoList47 = svoList46;
    svoList45.Add(svoList47);
    List<List<SVO>> svoList48 = svoList38;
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
    List<SVO> svoList50 = svoList49;
    svoList48.Add(svoList50);
    List<List<SVO>> svoList51 = svoList38;
    List<SVO> svoList52 = new List<SVO>();
    svoList52.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList52.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList52.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList53 = svoList52;
    svoList51.Add(svoList53);
    List<List<SVO>> svoList54 = svoList38;
    List<SVO> svoList55 = new List<SVO>();
    svoList55.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList55.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList55.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList56 = svoList55;
    svoList54.Add(svoList56);
    List<List<SVO>> svoList57 = svoList38;
    List<SVO> svoList58 = new List<SVO>();
    svoList58.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList58.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList58.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList59 = svoList58;
    svoList57.Add(svoList59);
    List<List<SVO>> svoList60 = svoList38;
    bcList.Add(new BC(svoList60, spawnSpanArrayInfinite[2]));
    // Harmless block 3, triple 3-5. It holds the same entries as block 1.
    List<List<SVO>> svoList61 = new List<List<SVO>>();
    List<List<SVO>> svoList62 = svoList61;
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
    List<SVO> svoList64 = svoList63;
    svoList62.Add(svoList64);
    List<List<SVO>> svoList65 = svoList61;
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
    List<SVO> svoList67 = svoList66;
    svoList65.Add(svoList67);
    List<List<SVO>> svoList68 = svoList61;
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
    List<SVO> svoList70 = svoList69;
    svoList68.Add(svoList70);
    List<List<SVO>> svoList71 = svoList61;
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
    List<SVO> svoList73 = svoList72;
    svoList71.Add(svoList73);
    List<List<SVO>> svoList74 = svoList61;
    List<SVO> svoList75 = new List<SVO>();
    svoList75.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList75.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList75.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList76 = svoList75;
    svoList74.Add(svoList76);
    List<List<SVO>> svoList77 = svoList61;
    List<SVO> svoList78 = new List<SVO>();
    svoList78.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList78.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList78.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList79 = svoList78;
    svoList77.Add(svoList79);
    List<List<SVO>> svoList80 = svoList61;
    List<SVO> svoList81 = new List<SVO>();
    svoList81.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList81.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList81.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList82 = svoList81;
    svoList80.Add(svoList82);
    List<List<SVO>> svoList83 = svoList61;
    bcList.Add(new BC(svoList83, spawnSpanArrayInfinite[3]));
    // Harmless block 4, triple 6-8. This is the first block to read delays 6 to 8.
    List<List<SVO>> svoList84 = new List<List<SVO>>();
    List<List<SVO>> svoList85 = svoList84;
    List<SVO> svoList86 = new List<SVO>();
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
    List<SVO> svoList87 = svoList86;
    svoList85.Add(svoList87);
    List<List<SVO>> svoList88 = svoList84;
    List<SVO> svoList89 = new List<SVO>();
    svoList89.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList89.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList89.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList90 = svoList89;
    svoList88.Add(svoList90);
    List<List<SVO>> svoList91 = svoList84;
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
    List<SVO> svoList93 = svoList92;
    svoList91.Add(svoList93);
    List<List<SVO>> svoList94 = svoList84;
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
    List<SVO> svoList96 = svoList95;
    svoList94.Add(svoList96);
    List<List<SVO>> svoList97 = svoList84;
    List<SVO> svoList98 = new List<SVO>();
    svoList98.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList98.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList98.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList99 = svoList98;
    svoList97.Add(svoList99);
    List<List<SVO>> svoList100 = svoList84;
    List<SVO> svoList101 = new List<SVO>();
    svoList101.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList101.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList101.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList102 = svoList101;
    svoList100.Add(svoList102);
    List<List<SVO>> svoList103 = svoList84;
    List<SVO> svoList104 = new List<SVO>();
    svoList104.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList104.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList104.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList105 = svoList104;
    svoList103.Add(svoList105);
    List<List<SVO>> svoList106 = svoList84;
    bcList.Add(new BC(svoList106, spawnSpanArrayInfinite[4]));
    // Harmless block 5, triple 0-2. It holds the same entries as block 2.
    List<List<SVO>> svoList107 = new List<List<SVO>>();
    List<List<SVO>> svoList108 = svoList107;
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
    List<SVO> svoList110 = svoList109;
    svoList108.Add(svoList110);
    List<List<SVO>> svoList111 = svoList107;
    List<SVO> svoList112 = new List<SVO>();
    svoList112.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList112.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList112.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList113 = svoList112;
    svoList111.Add(svoList113);
    List<List<SVO>> svoList114 = svoList107;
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
    List<SVO> svoList116 = svoList115;
    svoList114.Add(svoList116);
    List<List<SVO>> svoList117 = svoList107;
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
    List<SVO> svoList119 = svoList118;
    svoList117.Add(svoList119);
    List<List<SVO>> svoList120 = svoList107;
    List<SVO> svoList121 = new List<SVO>();
    svoList121.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList121.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList121.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList122 = svoList121;
    svoList120.Add(svoList122);
    List<List<SVO>> svoList123 = svoList107;
    List<SVO> svoList124 = new List<SVO>();
    svoList124.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList124.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList124.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList125 = svoList124;
    svoList123.Add(svoList125);
    List<List<SVO>> svoList126 = svoList107;
    List<SVO> svoList127 = new List<SVO>();
    svoList127.Add(new SVO(Level1.delaysBasicsInf[0], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList127.Add(new SVO(Level1.delaysBasicsInf[1], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList127.Add(new SVO(Level1.delaysBasicsInf[2], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList128 = svoList127;
    svoList126.Add(svoList128);
    List<List<SVO>> svoList129 = svoList107;
    bcList.Add(new BC(svoList129, spawnSpanArrayInfinite[5]));
    // Harmless block 6, triple 3-5. It holds the same entries as blocks 1 and 3.
    List<List<SVO>> svoList130 = new List<List<SVO>>();
    List<List<SVO>> svoList131 = svoList130;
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
    List<SVO> svoList133 = svoList132;
    svoList131.Add(svoList133);
    List<List<SVO>> svoList134 = svoList130;
    List<SVO> svoList135 = new List<SVO>();
    svoList135.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList135.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList135.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList136 = svoList135;
    svoList134.Add(svoList136);
    List<List<SVO>> svoList137 = svoList130;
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
    List<SVO> svoList139 = svoList138;
    svoList137.Add(svoList139);
    List<List<SVO>> svoList140 = svoList130;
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
    List<SVO> svoList142 = svoList141;
    svoList140.Add(svoList142);
    List<List<SVO>> svoList143 = svoList130;
    List<SVO> svoList144 = new List<SVO>();
    svoList144.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList144.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList144.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList145 = svoList144;
    svoList143.Add(svoList145);
    List<List<SVO>> svoList146 = svoList130;
    List<SVO> svoList147 = new List<SVO>();
    svoList147.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList147.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList147.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList148 = svoList147;
    svoList146.Add(svoList148);
    List<List<SVO>> svoList149 = svoList130;
    List<SVO> svoList150 = new List<SVO>();
    svoList150.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList150.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList150.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList151 = svoList150;
    svoList149.Add(svoList151);
    List<List<SVO>> svoList152 = svoList130;
    bcList.Add(new BC(svoList152, spawnSpanArrayInfinite[6]));
    // Harmless block 7, triple 6-8. It holds the same entries as block 4.
    List<List<SVO>> svoList153 = new List<List<SVO>>();
    List<List<SVO>> svoList154 = svoList153;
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
    List<SVO> svoList156 = svoList155;
    svoList154.Add(svoList156);
    List<List<SVO>> svoList157 = svoList153;
    List<SVO> svoList158 = new List<SVO>();
    svoList158.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList158.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList158.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList159 = svoList158;
    svoList157.Add(svoList159);
    List<List<SVO>> svoList160 = svoList153;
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
    List<SVO> svoList162 = svoList161;
    svoList160.Add(svoList162);
    List<List<SVO>> svoList163 = svoList153;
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
    List<SVO> svoList165 = svoList164;
    svoList163.Add(svoList165);
    List<List<SVO>> svoList166 = svoList153;
    List<SVO> svoList167 = new List<SVO>();
    svoList167.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList167.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList167.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList168 = svoList167;
    svoList166.Add(svoList168);
    List<List<SVO>> svoList169 = svoList153;
    List<SVO> svoList170 = new List<SVO>();
    svoList170.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList170.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList170.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList171 = svoList170;
    svoList169.Add(svoList171);
    List<List<SVO>> svoList172 = svoList153;
    List<SVO> svoList173 = new List<SVO>();
    svoList173.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList173.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList173.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList174 = svoList173;
    svoList172.Add(svoList174);
    List<List<SVO>> svoList175 = svoList153;
    bcList.Add(new BC(svoList175, spawnSpanArrayInfinite[7]));
    // Harmless block 8, triple 9-11. This is the first block to read delays 9 to 11, the highest
    // basic delays this method uses.
    List<List<SVO>> svoList176 = new List<List<SVO>>();
    List<List<SVO>> svoList177 = svoList176;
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
    List<SVO> svoList179 = svoList178;
    svoList177.Add(svoList179);
    List<List<SVO>> svoList180 = svoList176;
    List<SVO> svoList181 = new List<SVO>();
    svoList181.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList181.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList181.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList182 = svoList181;
    svoList180.Add(svoList182);
    List<List<SVO>> svoList183 = svoList176;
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
    List<SVO> svoList185 = svoList184;
    svoList183.Add(svoList185);
    List<List<SVO>> svoList186 = svoList176;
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
    List<SVO> svoList188 = svoList187;
    svoList186.Add(svoList188);
    List<List<SVO>> svoList189 = svoList176;
    List<SVO> svoList190 = new List<SVO>();
    svoList190.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList190.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList190.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList191 = svoList190;
    svoList189.Add(svoList191);
    List<List<SVO>> svoList192 = svoList176;
    List<SVO> svoList193 = new List<SVO>();
    svoList193.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList193.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList193.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList194 = svoList193;
    svoList192.Add(svoList194);
    List<List<SVO>> svoList195 = svoList176;
    List<SVO> svoList196 = new List<SVO>();
    svoList196.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList196.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList196.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList197 = svoList196;
    svoList195.Add(svoList197);
    List<List<SVO>> svoList198 = svoList176;
    bcList.Add(new BC(svoList198, spawnSpanArrayInfinite[8]));
    // Harmless block 9, triple 3-5.
    List<List<SVO>> svoList199 = new List<List<SVO>>();
    List<List<SVO>> svoList200 = svoList199;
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
    List<SVO> svoList202 = svoList201;
    svoList200.Add(svoList202);
    List<List<SVO>> svoList203 = svoList199;
    List<SVO> svoList204 = new List<SVO>();
    svoList204.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList204.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList204.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList205 = svoList204;
    svoList203.Add(svoList205);
    List<List<SVO>> svoList206 = svoList199;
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
    List<SVO> svoList208 = svoList207;
    svoList206.Add(svoList208);
    List<List<SVO>> svoList209 = svoList199;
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
    List<SVO> svoList211 = svoList210;
    svoList209.Add(svoList211);
    List<List<SVO>> svoList212 = svoList199;
    List<SVO> svoList213 = new List<SVO>();
    svoList213.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList213.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList213.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList214 = svoList213;
    svoList212.Add(svoList214);
    List<List<SVO>> svoList215 = svoList199;
    List<SVO> svoList216 = new List<SVO>();
    svoList216.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList216.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList216.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList217 = svoList216;
    svoList215.Add(svoList217);
    List<List<SVO>> svoList218 = svoList199;
    List<SVO> svoList219 = new List<SVO>();
    svoList219.Add(new SVO(Level1.delaysBasicsInf[3], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList219.Add(new SVO(Level1.delaysBasicsInf[4], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList219.Add(new SVO(Level1.delaysBasicsInf[5], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList220 = svoList219;
    svoList218.Add(svoList220);
    List<List<SVO>> svoList221 = svoList199;
    bcList.Add(new BC(svoList221, spawnSpanArrayInfinite[9]));
    // Harmless block 10, triple 6-8.
    List<List<SVO>> svoList222 = new List<List<SVO>>();
    List<List<SVO>> svoList223 = svoList222;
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
    List<SVO> svoList225 = svoList224;
    svoList223.Add(svoList225);
    List<List<SVO>> svoList226 = svoList222;
    List<SVO> svoList227 = new List<SVO>();
    svoList227.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList227.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList227.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList228 = svoList227;
    svoList226.Add(svoList228);
    List<List<SVO>> svoList229 = svoList222;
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
    List<SVO> svoList231 = svoList230;
    svoList229.Add(svoList231);
    List<List<SVO>> svoList232 = svoList222;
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
    List<SVO> svoList234 = svoList233;
    svoList232.Add(svoList234);
    List<List<SVO>> svoList235 = svoList222;
    List<SVO> svoList236 = new List<SVO>();
    svoList236.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList236.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList236.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList237 = svoList236;
    svoList235.Add(svoList237);
    List<List<SVO>> svoList238 = svoList222;
    List<SVO> svoList239 = new List<SVO>();
    svoList239.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList239.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList239.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList240 = svoList239;
    svoList238.Add(svoList240);
    List<List<SVO>> svoList241 = svoList222;
    List<SVO> svoList242 = new List<SVO>();
    svoList242.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList242.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList242.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList243 = svoList242;
    svoList241.Add(svoList243);
    List<List<SVO>> svoList244 = svoList222;
    bcList.Add(new BC(svoList244, spawnSpanArrayInfinite[10]));
    // Harmless block 11, triple 9-11.
    List<List<SVO>> svoList245 = new List<List<SVO>>();
    List<List<SVO>> svoList246 = svoList245;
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
    List<SVO> svoList248 = svoList247;
    svoList246.Add(svoList248);
    List<List<SVO>> svoList249 = svoList245;
    List<SVO> svoList250 = new List<SVO>();
    svoList250.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList250.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList250.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList251 = svoList250;
    svoList249.Add(svoList251);
    List<List<SVO>> svoList252 = svoList245;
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
    List<SVO> svoList254 = svoList253;
    svoList252.Add(svoList254);
    List<List<SVO>> svoList255 = svoList245;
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
    List<SVO> svoList257 = svoList256;
    svoList255.Add(svoList257);
    List<List<SVO>> svoList258 = svoList245;
    List<SVO> svoList259 = new List<SVO>();
    svoList259.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList259.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList259.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList260 = svoList259;
    svoList258.Add(svoList260);
    List<List<SVO>> svoList261 = svoList245;
    List<SVO> svoList262 = new List<SVO>();
    svoList262.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList262.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList262.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList263 = svoList262;
    svoList261.Add(svoList263);
    List<List<SVO>> svoList264 = svoList245;
    List<SVO> svoList265 = new List<SVO>();
    svoList265.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList265.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList265.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList266 = svoList265;
    svoList264.Add(svoList266);
    List<List<SVO>> svoList267 = svoList245;
    bcList.Add(new BC(svoList267, spawnSpanArrayInfinite[11]));
    // Harmless block 12, triple 6-8.
    List<List<SVO>> svoList268 = new List<List<SVO>>();
    List<List<SVO>> svoList269 = svoList268;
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
    List<SVO> svoList271 = svoList270;
    svoList269.Add(svoList271);
    List<List<SVO>> svoList272 = svoList268;
    List<SVO> svoList273 = new List<SVO>();
    svoList273.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList273.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList273.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList274 = svoList273;
    svoList272.Add(svoList274);
    List<List<SVO>> svoList275 = svoList268;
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
    List<SVO> svoList277 = svoList276;
    svoList275.Add(svoList277);
    List<List<SVO>> svoList278 = svoList268;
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
    List<SVO> svoList280 = svoList279;
    svoList278.Add(svoList280);
    List<List<SVO>> svoList281 = svoList268;
    List<SVO> svoList282 = new List<SVO>();
    svoList282.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList282.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList282.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList283 = svoList282;
    svoList281.Add(svoList283);
    List<List<SVO>> svoList284 = svoList268;
    List<SVO> svoList285 = new List<SVO>();
    svoList285.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList285.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList285.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList286 = svoList285;
    svoList284.Add(svoList286);
    List<List<SVO>> svoList287 = svoList268;
    List<SVO> svoList288 = new List<SVO>();
    svoList288.Add(new SVO(Level1.delaysBasicsInf[6], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList288.Add(new SVO(Level1.delaysBasicsInf[7], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList288.Add(new SVO(Level1.delaysBasicsInf[8], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList289 = svoList288;
    svoList287.Add(svoList289);
    List<List<SVO>> svoList290 = svoList268;
    bcList.Add(new BC(svoList290, spawnSpanArrayInfinite[12]));
    // Harmless block 13, triple 9-11.
    List<List<SVO>> svoList291 = new List<List<SVO>>();
    List<List<SVO>> svoList292 = svoList291;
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
    List<SVO> svoList294 = svoList293;
    svoList292.Add(svoList294);
    List<List<SVO>> svoList295 = svoList291;
    List<SVO> svoList296 = new List<SVO>();
    svoList296.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList296.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList296.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList297 = svoList296;
    svoList295.Add(svoList297);
    List<List<SVO>> svoList298 = svoList291;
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
    List<SVO> svoList300 = svoList299;
    svoList298.Add(svoList300);
    List<List<SVO>> svoList301 = svoList291;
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
    List<SVO> svoList303 = svoList302;
    svoList301.Add(svoList303);
    List<List<SVO>> svoList304 = svoList291;
    List<SVO> svoList305 = new List<SVO>();
    svoList305.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList305.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList305.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList306 = svoList305;
    svoList304.Add(svoList306);
    List<List<SVO>> svoList307 = svoList291;
    List<SVO> svoList308 = new List<SVO>();
    svoList308.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList308.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList308.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList309 = svoList308;
    svoList307.Add(svoList309);
    List<List<SVO>> svoList310 = svoList291;
    List<SVO> svoList311 = new List<SVO>();
    svoList311.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList311.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList311.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList312 = svoList311;
    svoList310.Add(svoList312);
    List<List<SVO>> svoList313 = svoList291;
    bcList.Add(new BC(svoList313, spawnSpanArrayInfinite[13]));
    // Harmless block 14, triple 9-11. It holds the same entries as block 13 and differs only in
    // taking spawnSpanArrayInfinite[14].
    List<List<SVO>> svoList704 = new List<List<SVO>>();
    List<List<SVO>> svoList705 = svoList704;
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
    List<SVO> svoList707 = svoList706;
    svoList705.Add(svoList707);
    List<List<SVO>> svoList708 = svoList704;
    List<SVO> svoList709 = new List<SVO>();
    svoList709.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", string.Empty, "240-380"));
    svoList709.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList709.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList710 = svoList709;
    svoList708.Add(svoList710);
    List<List<SVO>> svoList711 = svoList704;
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
    List<SVO> svoList713 = svoList712;
    svoList711.Add(svoList713);
    List<List<SVO>> svoList714 = svoList704;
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
    List<SVO> svoList716 = svoList715;
    svoList714.Add(svoList716);
    List<List<SVO>> svoList717 = svoList704;
    List<SVO> svoList718 = new List<SVO>();
    svoList718.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList718.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    svoList718.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList719 = svoList718;
    svoList717.Add(svoList719);
    List<List<SVO>> svoList720 = svoList704;
    List<SVO> svoList721 = new List<SVO>();
    svoList721.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList721.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList721.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList722 = svoList721;
    svoList720.Add(svoList722);
    List<List<SVO>> svoList723 = svoList704;
    List<SVO> svoList724 = new List<SVO>();
    svoList724.Add(new SVO(Level1.delaysBasicsInf[9], new string[1]
    {
      "basicLvX"
    }, "120-600", "aver", "lightAngle", "random", string.Empty, "auto"));
    svoList724.Add(new SVO(Level1.delaysBasicsInf[10], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "right", "240-380"));
    svoList724.Add(new SVO(Level1.delaysBasicsInf[11], new string[1]{ "flyingLvX" }, "sides", bFSpd[5], "10-10", "inward", "left", "240-380"));
    List<SVO> svoList725 = svoList724;
    svoList723.Add(svoList725);
    List<List<SVO>> svoList726 = svoList704;
    bcList.Add(new BC(svoList726, spawnSpanArrayInfinite[14]));
    // Dangerous block 0. Every dangerous block holds eight one-entry groups in a fixed order:
    // spikeBall, shooter, snake, skeleton, flyingSpike, sideShooter, followShooter, wizard. Each
    // delay index is a per-block base b plus a per-type offset: spikeBall +0, flyingSpike +1,
    // shooter and sideShooter +2, skeleton and followShooter +3, snake and wizard +4. This block
    // has b = 3, so in list order the indices are 3, 5, 7, 6, 4, 5, 6, 7. Across the fifteen
    // blocks b runs 3, 2, 3, 2, 1, 3, 2, 1, 0, 2, 1, 0, 1, 0, 0. With b at most 3 and offsets at
    // most 4, no index above 7 is read.
    List<List<SVO>> svoList314 = new List<List<SVO>>();
    List<List<SVO>> svoList315 = svoList314;
    List<SVO> svoList316 = new List<SVO>();
    // In this method every entry placed at "sides" passes a hyphenated pair as its last argument.
    // Every entry placed elsewhere passes "auto". This covers the harmless fliers, snake and
    // followShooter on one side, and all "bottom", "corners" and basic entries on the other.
    svoList316.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList317 = svoList316;
    svoList315.Add(svoList317);
    List<List<SVO>> svoList318 = svoList314;
    List<SVO> svoList319 = new List<SVO>();
    svoList319.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList320 = svoList319;
    svoList318.Add(svoList320);
    List<List<SVO>> svoList321 = svoList314;
    List<SVO> svoList322 = new List<SVO>();
    svoList322.Add(new SVO(Level1.delaysDangerousInf[7], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    List<SVO> svoList323 = svoList322;
    svoList321.Add(svoList323);
    List<List<SVO>> svoList324 = svoList314;
    List<SVO> svoList325 = new List<SVO>();
    svoList325.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList326 = svoList325;
    svoList324.Add(svoList326);
    List<List<SVO>> svoList327 = svoList314;
    List<SVO> svoList328 = new List<SVO>();
    svoList328.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList329 = svoList328;
    svoList327.Add(svoList329);
    List<List<SVO>> svoList330 = svoList314;
    List<SVO> svoList331 = new List<SVO>();
    // sideShooter is the only entry placed at "corners".
    svoList331.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    List<SVO> svoList332 = svoList331;
    svoList330.Add(svoList332);
    List<List<SVO>> svoList333 = svoList314;
    List<SVO> svoList334 = new List<SVO>();
    svoList334.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    List<SVO> svoList335 = svoList334;
    svoList333.Add(svoList335);
    List<List<SVO>> svoList336 = svoList314;
    List<SVO> svoList337 = new List<SVO>();
    // The wizard is the only dangerous entry passing "inwards" where all the others pass "random".
    svoList337.Add(new SVO(Level1.delaysDangerousInf[7], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    List<SVO> svoList338 = svoList337;
    svoList336.Add(svoList338);
    List<List<SVO>> svoList339 = svoList314;
    bcList2.Add(new BC(svoList339, spawnSpanArrayInfinite[0]));
    // Dangerous block 1, b = 2, giving indices 2, 4, 6, 5, 3, 4, 5, 6 in list order.
    List<List<SVO>> svoList340 = new List<List<SVO>>();
    List<List<SVO>> svoList341 = svoList340;
    List<SVO> svoList342 = new List<SVO>();
    svoList342.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList343 = svoList342;
    svoList341.Add(svoList343);
    List<List<SVO>> svoList344 = svoList340;
    List<SVO> svoList345 = new List<SVO>();
    svoList345.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList346 = svoList345;
    svoList344.Add(svoList346);
    List<List<SVO>> svoList347 = svoList340;
    List<SVO> svoList348 = new List<SVO>();
    svoList348.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    List<SVO> svoList349 = svoList348;
    svoList347.Add(svoList349);
    List<List<SVO>> svoList350 = svoList340;
    List<SVO> svoList351 = new List<SVO>();
    svoList351.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList352 = svoList351;
    svoList350.Add(svoList352);
    List<List<SVO>> svoList353 = svoList340;
    List<SVO> svoList354 = new List<SVO>();
    svoList354.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList355 = svoList354;
    svoList353.Add(svoList355);
    List<List<SVO>> svoList356 = svoList340;
    List<SVO> svoList357 = new List<SVO>();
    svoList357.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    List<SVO> svoList358 = svoList357;
    svoList356.Add(svoList358);
    List<List<SVO>> svoList359 = svoList340;
    List<SVO> svoList360 = new List<SVO>();
    svoList360.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    List<SVO> svoList361 = svoList360;
    svoList359.Add(svoList361);
    List<List<SVO>> svoList362 = svoList340;
    List<SVO> svoList363 = new List<SVO>();
    svoList363.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    List<SVO> svoList364 = svoList363;
    svoList362.Add(svoList364);
    List<List<SVO>> svoList365 = svoList340;
    bcList2.Add(new BC(svoList365, spawnSpanArrayInfinite[1]));
    // Dangerous block 2, b = 3 as in block 0. The exception is spikeBall, which takes a literal
    // delay instead of delaysDangerousInf[3].
    List<List<SVO>> svoList366 = new List<List<SVO>>();
    List<List<SVO>> svoList367 = svoList366;
    List<SVO> svoList368 = new List<SVO>();
    // This delay is a literal, not a table entry, so edits to delaysDangerousInf leave it
    // unchanged. Block 5 uses the same literal.
    svoList368.Add(new SVO("70-101", new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList369 = svoList368;
    svoList367.Add(svoList369);
    List<List<SVO>> svoList370 = svoList366;
    List<SVO> svoList371 = new List<SVO>();
    svoList371.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList372 = svoList371;
    svoList370.Add(svoList372);
    List<List<SVO>> svoList373 = svoList366;
    List<SVO> svoList374 = new List<SVO>();
    svoList374.Add(new SVO(Level1.delaysDangerousInf[7], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    List<SVO> svoList375 = svoList374;
    svoList373.Add(svoList375);
    List<List<SVO>> svoList376 = svoList366;
    List<SVO> svoList377 = new List<SVO>();
    svoList377.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList378 = svoList377;
    svoList376.Add(svoList378);
    List<List<SVO>> svoList379 = svoList366;
    List<SVO> svoList380 = new List<SVO>();
    svoList380.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList381 = svoList380;
    svoList379.Add(svoList381);
    List<List<SVO>> svoList382 = svoList366;
    List<SVO> svoList383 = new List<SVO>();
    svoList383.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    List<SVO> svoList384 = svoList383;
    svoList382.Add(svoList384);
    List<List<SVO>> svoList385 = svoList366;
    List<SVO> svoList386 = new List<SVO>();
    svoList386.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    List<SVO> svoList387 = svoList386;
    svoList385.Add(svoList387);
    List<List<SVO>> svoList388 = svoList366;
    List<SVO> svoList389 = new List<SVO>();
    svoList389.Add(new SVO(Level1.delaysDangerousInf[7], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    List<SVO> svoList390 = svoList389;
    svoList388.Add(svoList390);
    List<List<SVO>> svoList391 = svoList366;
    bcList2.Add(new BC(svoList391, spawnSpanArrayInfinite[2]));
    // Dangerous block 3, b = 2. It holds the same entries as block 1.
    List<List<SVO>> svoList392 = new List<List<SVO>>();
    List<List<SVO>> svoList393 = svoList392;
    List<SVO> svoList394 = new List<SVO>();
    svoList394.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList395 = svoList394;
    svoList393.Add(svoList395);
    List<List<SVO>> svoList396 = svoList392;
    List<SVO> svoList397 = new List<SVO>();
    svoList397.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList398 = svoList397;
    svoList396.Add(svoList398);
    List<List<SVO>> svoList399 = svoList392;
    List<SVO> svoList400 = new List<SVO>();
    svoList400.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    List<SVO> svoList401 = svoList400;
    svoList399.Add(svoList401);
    List<List<SVO>> svoList402 = svoList392;
    List<SVO> svoList403 = new List<SVO>();
    svoList403.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList404 = svoList403;
    svoList402.Add(svoList404);
    List<List<SVO>> svoList405 = svoList392;
    List<SVO> svoList406 = new List<SVO>();
    svoList406.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList407 = svoList406;
    svoList405.Add(svoList407);
    List<List<SVO>> svoList408 = svoList392;
    List<SVO> svoList409 = new List<SVO>();
    svoList409.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    List<SVO> svoList410 = svoList409;
    svoList408.Add(svoList410);
    List<List<SVO>> svoList411 = svoList392;
    List<SVO> svoList412 = new List<SVO>();
    svoList412.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    List<SVO> svoList413 = svoList412;
    svoList411.Add(svoList413);
    List<List<SVO>> svoList414 = svoList392;
    List<SVO> svoList415 = new List<SVO>();
    svoList415.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    List<SVO> svoList416 = svoList415;
    svoList414.Add(svoList416);
    List<List<SVO>> svoList417 = svoList392;
    bcList2.Add(new BC(svoList417, spawnSpanArrayInfinite[3]));
    // Dangerous block 4, b = 1, giving indices 1, 3, 5, 4, 2, 3, 4, 5.
    List<List<SVO>> svoList418 = new List<List<SVO>>();
    List<List<SVO>> svoList419 = svoList418;
    List<SVO> svoList420 = new List<SVO>();
    svoList420.Add(new SVO(Level1.delaysDangerousInf[1], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList421 = svoList420;
    svoList419.Add(svoList421);
    List<List<SVO>> svoList422 = svoList418;
    List<SVO> svoList423 = new List<SVO>();
    svoList423.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList424 = svoList423;
    svoList422.Add(svoList424);
    List<List<SVO>> svoList425 = svoList418;
    List<SVO> svoList426 = new List<SVO>();
    svoList426.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    List<SVO> svoList427 = svoList426;
    svoList425.Add(svoList427);
    List<List<SVO>> svoList428 = svoList418;
    List<SVO> svoList429 = new List<SVO>();
    svoList429.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList430 = svoList429;
    svoList428.Add(svoList430);
    List<List<SVO>> svoList431 = svoList418;
    List<SVO> svoList432 = new List<SVO>();
    svoList432.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList433 = svoList432;
    svoList431.Add(svoList433);
    List<List<SVO>> svoList434 = svoList418;
    List<SVO> svoList435 = new List<SVO>();
    svoList435.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    List<SVO> svoList436 = svoList435;
    svoList434.Add(svoList436);
    List<List<SVO>> svoList437 = svoList418;
    List<SVO> svoList438 = new List<SVO>();
    svoList438.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    List<SVO> svoList439 = svoList438;
    svoList437.Add(svoList439);
    List<List<SVO>> svoList440 = svoList418;
    List<SVO> svoList441 = new List<SVO>();
    svoList441.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    List<SVO> svoList442 = svoList441;
    svoList440.Add(svoList442);
    List<List<SVO>> svoList443 = svoList418;
    bcList2.Add(new BC(svoList443, spawnSpanArrayInfinite[4]));
    // Dangerous block 5, b = 3. As in block 2, spikeBall takes the literal delay instead of
    // delaysDangerousInf[3].
    List<List<SVO>> svoList444 = new List<List<SVO>>();
    List<List<SVO>> svoList445 = svoList444;
    List<SVO> svoList446 = new List<SVO>();
    // Same literal as block 2; edits to delaysDangerousInf do not reach it either.
    svoList446.Add(new SVO("70-101", new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList447 = svoList446;
    svoList445.Add(svoList447);
    List<List<SVO>> svoList448 = svoList444;
    List<SVO> svoList449 = new List<SVO>();
    svoList449.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList450 = svoList449;
    svoList448.Add(svoList450);
    List<List<SVO>> svoList451 = svoList444;
    List<SVO> svoList452 = new List<SVO>();
    svoList452.Add(new SVO(Level1.delaysDangerousInf[7], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    List<SVO> svoList453 = svoList452;
    svoList451.Add(svoList453);
    List<List<SVO>> svoList454 = svoList444;
    List<SVO> svoList455 = new List<SVO>();
    svoList455.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList456 = svoList455;
    svoList454.Add(svoList456);
    List<List<SVO>> svoList457 = svoList444;
    List<SVO> svoList458 = new List<SVO>();
    svoList458.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList459 = svoList458;
    svoList457.Add(svoList459);
    List<List<SVO>> svoList460 = svoList444;
    List<SVO> svoList461 = new List<SVO>();
    svoList461.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    List<SVO> svoList462 = svoList461;
    svoList460.Add(svoList462);
    List<List<SVO>> svoList463 = svoList444;
    List<SVO> svoList464 = new List<SVO>();
    svoList464.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    List<SVO> svoList465 = svoList464;
    svoList463.Add(svoList465);
    List<List<SVO>> svoList466 = svoList444;
    List<SVO> svoList467 = new List<SVO>();
    svoList467.Add(new SVO(Level1.delaysDangerousInf[7], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    List<SVO> svoList468 = svoList467;
    svoList466.Add(svoList468);
    List<List<SVO>> svoList469 = svoList444;
    bcList2.Add(new BC(svoList469, spawnSpanArrayInfinite[5]));
    // Dangerous block 6, b = 2.
    List<List<SVO>> svoList470 = new List<List<SVO>>();
    List<List<SVO>> svoList471 = svoList470;
    List<SVO> svoList472 = new List<SVO>();
    svoList472.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList473 = svoList472;
    svoList471.Add(svoList473);
    List<List<SVO>> svoList474 = svoList470;
    List<SVO> svoList475 = new List<SVO>();
    svoList475.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList476 = svoList475;
    svoList474.Add(svoList476);
    List<List<SVO>> svoList477 = svoList470;
    List<SVO> svoList478 = new List<SVO>();
    svoList478.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    List<SVO> svoList479 = svoList478;
    svoList477.Add(svoList479);
    List<List<SVO>> svoList480 = svoList470;
    List<SVO> svoList481 = new List<SVO>();
    svoList481.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList482 = svoList481;
    svoList480.Add(svoList482);
    List<List<SVO>> svoList483 = svoList470;
    List<SVO> svoList484 = new List<SVO>();
    svoList484.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList485 = svoList484;
    svoList483.Add(svoList485);
    List<List<SVO>> svoList486 = svoList470;
    List<SVO> svoList487 = new List<SVO>();
    svoList487.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    List<SVO> svoList488 = svoList487;
    svoList486.Add(svoList488);
    List<List<SVO>> svoList489 = svoList470;
    List<SVO> svoList490 = new List<SVO>();
    svoList490.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    List<SVO> svoList491 = svoList490;
    svoList489.Add(svoList491);
    List<List<SVO>> svoList492 = svoList470;
    List<SVO> svoList493 = new List<SVO>();
    svoList493.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    List<SVO> svoList494 = svoList493;
    svoList492.Add(svoList494);
    List<List<SVO>> svoList495 = svoList470;
    bcList2.Add(new BC(svoList495, spawnSpanArrayInfinite[6]));
    // Dangerous block 7, b = 1.
    List<List<SVO>> svoList496 = new List<List<SVO>>();
    List<List<SVO>> svoList497 = svoList496;
    List<SVO> svoList498 = new List<SVO>();
    svoList498.Add(new SVO(Level1.delaysDangerousInf[1], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList499 = svoList498;
    svoList497.Add(svoList499);
    List<List<SVO>> svoList500 = svoList496;
    List<SVO> svoList501 = new List<SVO>();
    svoList501.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList502 = svoList501;
    svoList500.Add(svoList502);
    List<List<SVO>> svoList503 = svoList496;
    List<SVO> svoList504 = new List<SVO>();
    svoList504.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    List<SVO> svoList505 = svoList504;
    svoList503.Add(svoList505);
    List<List<SVO>> svoList506 = svoList496;
    List<SVO> svoList507 = new List<SVO>();
    svoList507.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList508 = svoList507;
    svoList506.Add(svoList508);
    List<List<SVO>> svoList509 = svoList496;
    List<SVO> svoList510 = new List<SVO>();
    svoList510.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList511 = svoList510;
    svoList509.Add(svoList511);
    List<List<SVO>> svoList512 = svoList496;
    List<SVO> svoList513 = new List<SVO>();
    svoList513.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    List<SVO> svoList514 = svoList513;
    svoList512.Add(svoList514);
    List<List<SVO>> svoList515 = svoList496;
    List<SVO> svoList516 = new List<SVO>();
    svoList516.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    List<SVO> svoList517 = svoList516;
    svoList515.Add(svoList517);
    List<List<SVO>> svoList518 = svoList496;
    List<SVO> svoList519 = new List<SVO>();
    svoList519.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    List<SVO> svoList520 = svoList519;
    svoList518.Add(svoList520);
    List<List<SVO>> svoList521 = svoList496;
    bcList2.Add(new BC(svoList521, spawnSpanArrayInfinite[7]));
    // Dangerous block 8, b = 0, giving indices 0, 2, 4, 3, 1, 2, 3, 4. This is the first block to
    // read delaysDangerousInf[0].
    List<List<SVO>> svoList522 = new List<List<SVO>>();
    List<List<SVO>> svoList523 = svoList522;
    List<SVO> svoList524 = new List<SVO>();
    svoList524.Add(new SVO(Level1.delaysDangerousInf[0], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList525 = svoList524;
    svoList523.Add(svoList525);
    List<List<SVO>> svoList526 = svoList522;
    List<SVO> svoList527 = new List<SVO>();
    svoList527.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList528 = svoList527;
    svoList526.Add(svoList528);
    List<List<SVO>> svoList529 = svoList522;
    List<SVO> svoList530 = new List<SVO>();
    svoList530.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    List<SVO> svoList531 = svoList530;
    svoList529.Add(svoList531);
    List<List<SVO>> svoList532 = svoList522;
    List<SVO> svoList533 = new List<SVO>();
    svoList533.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList534 = svoList533;
    svoList532.Add(svoList534);
    List<List<SVO>> svoList535 = svoList522;
    List<SVO> svoList536 = new List<SVO>();
    svoList536.Add(new SVO(Level1.delaysDangerousInf[1], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList537 = svoList536;
    svoList535.Add(svoList537);
    List<List<SVO>> svoList538 = svoList522;
    List<SVO> svoList539 = new List<SVO>();
    svoList539.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    List<SVO> svoList540 = svoList539;
    svoList538.Add(svoList540);
    List<List<SVO>> svoList541 = svoList522;
    List<SVO> svoList542 = new List<SVO>();
    svoList542.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    List<SVO> svoList543 = svoList542;
    svoList541.Add(svoList543);
    List<List<SVO>> svoList544 = svoList522;
    List<SVO> svoList545 = new List<SVO>();
    svoList545.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    List<SVO> svoList546 = svoList545;
    svoList544.Add(svoList546);
    List<List<SVO>> svoList547 = svoList522;
    bcList2.Add(new BC(svoList547, spawnSpanArrayInfinite[8]));
    // Dangerous block 9, b = 2.
    List<List<SVO>> svoList548 = new List<List<SVO>>();
    List<List<SVO>> svoList549 = svoList548;
    List<SVO> svoList550 = new List<SVO>();
    svoList550.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList551 = svoList550;
    svoList549.Add(svoList551);
    List<List<SVO>> svoList552 = svoList548;
    List<SVO> svoList553 = new List<SVO>();
    svoList553.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList554 = svoList553;
    svoList552.Add(svoList554);
    List<List<SVO>> svoList555 = svoList548;
    List<SVO> svoList556 = new List<SVO>();
    svoList556.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    List<SVO> svoList557 = svoList556;
    svoList555.Add(svoList557);
    List<List<SVO>> svoList558 = svoList548;
    List<SVO> svoList559 = new List<SVO>();
    svoList559.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList560 = svoList559;
    svoList558.Add(svoList560);
    List<List<SVO>> svoList561 = svoList548;
    List<SVO> svoList562 = new List<SVO>();
    svoList562.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList563 = svoList562;
    svoList561.Add(svoList563);
    List<List<SVO>> svoList564 = svoList548;
    List<SVO> svoList565 = new List<SVO>();
    svoList565.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    List<SVO> svoList566 = svoList565;
    svoList564.Add(svoList566);
    List<List<SVO>> svoList567 = svoList548;
    List<SVO> svoList568 = new List<SVO>();
    svoList568.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    List<SVO> svoList569 = svoList568;
    svoList567.Add(svoList569);
    List<List<SVO>> svoList570 = svoList548;
    List<SVO> svoList571 = new List<SVO>();
    svoList571.Add(new SVO(Level1.delaysDangerousInf[6], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    List<SVO> svoList572 = svoList571;
    svoList570.Add(svoList572);
    List<List<SVO>> svoList573 = svoList548;
    bcList2.Add(new BC(svoList573, spawnSpanArrayInfinite[9]));
    // Dangerous block 10, b = 1.
    List<List<SVO>> svoList574 = new List<List<SVO>>();
    List<List<SVO>> svoList575 = svoList574;
    List<SVO> svoList576 = new List<SVO>();
    svoList576.Add(new SVO(Level1.delaysDangerousInf[1], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList577 = svoList576;
    svoList575.Add(svoList577);
    List<List<SVO>> svoList578 = svoList574;
    List<SVO> svoList579 = new List<SVO>();
    svoList579.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList580 = svoList579;
    svoList578.Add(svoList580);
    List<List<SVO>> svoList581 = svoList574;
    List<SVO> svoList582 = new List<SVO>();
    svoList582.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    List<SVO> svoList583 = svoList582;
    svoList581.Add(svoList583);
    List<List<SVO>> svoList584 = svoList574;
    List<SVO> svoList585 = new List<SVO>();
    svoList585.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList586 = svoList585;
    svoList584.Add(svoList586);
    List<List<SVO>> svoList587 = svoList574;
    List<SVO> svoList588 = new List<SVO>();
    svoList588.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList589 = svoList588;
    svoList587.Add(svoList589);
    List<List<SVO>> svoList590 = svoList574;
    List<SVO> svoList591 = new List<SVO>();
    svoList591.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    List<SVO> svoList592 = svoList591;
    svoList590.Add(svoList592);
    List<List<SVO>> svoList593 = svoList574;
    List<SVO> svoList594 = new List<SVO>();
    svoList594.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    List<SVO> svoList595 = svoList594;
    svoList593.Add(svoList595);
    List<List<SVO>> svoList596 = svoList574;
    List<SVO> svoList597 = new List<SVO>();
    svoList597.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    List<SVO> svoList598 = svoList597;
    svoList596.Add(svoList598);
    List<List<SVO>> svoList599 = svoList574;
    bcList2.Add(new BC(svoList599, spawnSpanArrayInfinite[10]));
    // Dangerous block 11, b = 0.
    List<List<SVO>> svoList600 = new List<List<SVO>>();
    List<List<SVO>> svoList601 = svoList600;
    List<SVO> svoList602 = new List<SVO>();
    svoList602.Add(new SVO(Level1.delaysDangerousInf[0], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList603 = svoList602;
    svoList601.Add(svoList603);
    List<List<SVO>> svoList604 = svoList600;
    List<SVO> svoList605 = new List<SVO>();
    svoList605.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList606 = svoList605;
    svoList604.Add(svoList606);
    List<List<SVO>> svoList607 = svoList600;
    List<SVO> svoList608 = new List<SVO>();
    svoList608.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    List<SVO> svoList609 = svoList608;
    svoList607.Add(svoList609);
    List<List<SVO>> svoList610 = svoList600;
    List<SVO> svoList611 = new List<SVO>();
    svoList611.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList612 = svoList611;
    svoList610.Add(svoList612);
    List<List<SVO>> svoList613 = svoList600;
    List<SVO> svoList614 = new List<SVO>();
    svoList614.Add(new SVO(Level1.delaysDangerousInf[1], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList615 = svoList614;
    svoList613.Add(svoList615);
    List<List<SVO>> svoList616 = svoList600;
    List<SVO> svoList617 = new List<SVO>();
    svoList617.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    List<SVO> svoList618 = svoList617;
    svoList616.Add(svoList618);
    List<List<SVO>> svoList619 = svoList600;
    List<SVO> svoList620 = new List<SVO>();
    svoList620.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    List<SVO> svoList621 = svoList620;
    svoList619.Add(svoList621);
    List<List<SVO>> svoList622 = svoList600;
    List<SVO> svoList623 = new List<SVO>();
    svoList623.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    List<SVO> svoList624 = svoList623;
    svoList622.Add(svoList624);
    List<List<SVO>> svoList625 = svoList600;
    bcList2.Add(new BC(svoList625, spawnSpanArrayInfinite[11]));
    // Dangerous block 12, b = 1.
    List<List<SVO>> svoList626 = new List<List<SVO>>();
    List<List<SVO>> svoList627 = svoList626;
    List<SVO> svoList628 = new List<SVO>();
    svoList628.Add(new SVO(Level1.delaysDangerousInf[1], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList629 = svoList628;
    svoList627.Add(svoList629);
    List<List<SVO>> svoList630 = svoList626;
    List<SVO> svoList631 = new List<SVO>();
    svoList631.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList632 = svoList631;
    svoList630.Add(svoList632);
    List<List<SVO>> svoList633 = svoList626;
    List<SVO> svoList634 = new List<SVO>();
    svoList634.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    List<SVO> svoList635 = svoList634;
    svoList633.Add(svoList635);
    List<List<SVO>> svoList636 = svoList626;
    List<SVO> svoList637 = new List<SVO>();
    svoList637.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList638 = svoList637;
    svoList636.Add(svoList638);
    List<List<SVO>> svoList639 = svoList626;
    List<SVO> svoList640 = new List<SVO>();
    svoList640.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList641 = svoList640;
    svoList639.Add(svoList641);
    List<List<SVO>> svoList642 = svoList626;
    List<SVO> svoList643 = new List<SVO>();
    svoList643.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    List<SVO> svoList644 = svoList643;
    svoList642.Add(svoList644);
    List<List<SVO>> svoList645 = svoList626;
    List<SVO> svoList646 = new List<SVO>();
    svoList646.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    List<SVO> svoList647 = svoList646;
    svoList645.Add(svoList647);
    List<List<SVO>> svoList648 = svoList626;
    List<SVO> svoList649 = new List<SVO>();
    svoList649.Add(new SVO(Level1.delaysDangerousInf[5], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    List<SVO> svoList650 = svoList649;
    svoList648.Add(svoList650);
    List<List<SVO>> svoList651 = svoList626;
    bcList2.Add(new BC(svoList651, spawnSpanArrayInfinite[12]));
    // Dangerous block 13, b = 0.
    List<List<SVO>> svoList652 = new List<List<SVO>>();
    List<List<SVO>> svoList653 = svoList652;
    List<SVO> svoList654 = new List<SVO>();
    svoList654.Add(new SVO(Level1.delaysDangerousInf[0], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList655 = svoList654;
    svoList653.Add(svoList655);
    List<List<SVO>> svoList656 = svoList652;
    List<SVO> svoList657 = new List<SVO>();
    svoList657.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList658 = svoList657;
    svoList656.Add(svoList658);
    List<List<SVO>> svoList659 = svoList652;
    List<SVO> svoList660 = new List<SVO>();
    svoList660.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    List<SVO> svoList661 = svoList660;
    svoList659.Add(svoList661);
    List<List<SVO>> svoList662 = svoList652;
    List<SVO> svoList663 = new List<SVO>();
    svoList663.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList664 = svoList663;
    svoList662.Add(svoList664);
    List<List<SVO>> svoList665 = svoList652;
    List<SVO> svoList666 = new List<SVO>();
    svoList666.Add(new SVO(Level1.delaysDangerousInf[1], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList667 = svoList666;
    svoList665.Add(svoList667);
    List<List<SVO>> svoList668 = svoList652;
    List<SVO> svoList669 = new List<SVO>();
    svoList669.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    List<SVO> svoList670 = svoList669;
    svoList668.Add(svoList670);
    List<List<SVO>> svoList671 = svoList652;
    List<SVO> svoList672 = new List<SVO>();
    svoList672.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    List<SVO> svoList673 = svoList672;
    svoList671.Add(svoList673);
    List<List<SVO>> svoList674 = svoList652;
    List<SVO> svoList675 = new List<SVO>();
    svoList675.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    List<SVO> svoList676 = svoList675;
    svoList674.Add(svoList676);
    List<List<SVO>> svoList677 = svoList652;
    bcList2.Add(new BC(svoList677, spawnSpanArrayInfinite[13]));
    // Dangerous block 14, b = 0. It holds the same entries as blocks 11 and 13 and differs from
    // them only in its span entry.
    List<List<SVO>> svoList678 = new List<List<SVO>>();
    List<List<SVO>> svoList679 = svoList678;
    List<SVO> svoList680 = new List<SVO>();
    svoList680.Add(new SVO(Level1.delaysDangerousInf[0], new string[1]
    {
      "spikeBallLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList681 = svoList680;
    svoList679.Add(svoList681);
    List<List<SVO>> svoList682 = svoList678;
    List<SVO> svoList683 = new List<SVO>();
    svoList683.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "shooterLvX"
    }, "bottom", "18-20", "veryLightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList684 = svoList683;
    svoList682.Add(svoList684);
    List<List<SVO>> svoList685 = svoList678;
    List<SVO> svoList686 = new List<SVO>();
    svoList686.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "snakeLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "392-552"));
    List<SVO> svoList687 = svoList686;
    svoList685.Add(svoList687);
    List<List<SVO>> svoList688 = svoList678;
    List<SVO> svoList689 = new List<SVO>();
    svoList689.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "skeletonLvX"
    }, "bottom", "20-22", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList690 = svoList689;
    svoList688.Add(svoList690);
    List<List<SVO>> svoList691 = svoList678;
    List<SVO> svoList692 = new List<SVO>();
    svoList692.Add(new SVO(Level1.delaysDangerousInf[1], new string[1]
    {
      "flyingSpikeLvX"
    }, "bottom", "aver", "lightAngle", "random", string.Empty, "auto"));
    List<SVO> svoList693 = svoList692;
    svoList691.Add(svoList693);
    List<List<SVO>> svoList694 = svoList678;
    List<SVO> svoList695 = new List<SVO>();
    svoList695.Add(new SVO(Level1.delaysDangerousInf[2], new string[1]
    {
      "sideShooterLvX"
    }, "corners", "20-30", "almostNullAngle", "random", string.Empty, "auto"));
    List<SVO> svoList696 = svoList695;
    svoList694.Add(svoList696);
    List<List<SVO>> svoList697 = svoList678;
    List<SVO> svoList698 = new List<SVO>();
    svoList698.Add(new SVO(Level1.delaysDangerousInf[3], new string[1]
    {
      "followShooterLvX"
    }, "sides", "low", "lightAngle", "random", string.Empty, "568-690"));
    List<SVO> svoList699 = svoList698;
    svoList697.Add(svoList699);
    List<List<SVO>> svoList700 = svoList678;
    List<SVO> svoList701 = new List<SVO>();
    svoList701.Add(new SVO(Level1.delaysDangerousInf[4], new string[1]
    {
      "wizardLvX"
    }, "bottom", "0-0", "lightAngle", "inwards", string.Empty, "auto"));
    List<SVO> svoList702 = svoList701;
    svoList700.Add(svoList702);
    List<List<SVO>> svoList703 = svoList678;
    bcList2.Add(new BC(svoList703, spawnSpanArrayInfinite[14]));
    // steps gets a single element, so all fifteen harmless blocks form one step in spawn order.
    // Assigning new lists means a second call replaces both schedules rather than extending them.
    this.steps = new List<List<BC>>()
    {
      bcList
    };
    // Likewise a single step holding all fifteen dangerous blocks. Position k in both steps and
    // stepsThreatening was built with spawnSpanArrayInfinite[k].
    this.stepsThreatening = new List<List<BC>>()
    {
      bcList2
    };
    // A fixed literal, not derived from the blocks or spans. Adding or removing blocks leaves it
    // unchanged.
    this.totalTime = 135000;
  }
}
