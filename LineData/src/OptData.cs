/*
 * Seeds the operation table with a fixed catalogue of OptModel rows sorted into OptGroup sections.
 * Init, the only method, builds the whole list in memory. It numbers the rows with one running
 * Sort counter, so each group takes a contiguous, rising block. It then passes the list to the
 * client from GetDb in a single Insertable call. Every row copies its OptCode from slot 0 and its
 * OptName from slot 1 of an Opt array field defined outside this method, so one array can feed
 * rows in many groups. Nothing here reads, clears or checks rows already in the table.
 */
using LineData.Models;
using System.Collections.Generic;

namespace LineData
{
    public partial class OptData: DataBase
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its only effect is the batch written at the end.
        /// Both the list and the Sort counter are locals. A second call therefore rebuilds the same
        /// 398 rows with Sort again running from 1 and sends them again, since no existing rows are
        /// removed first.
        /// </summary>
        public static void Init()
        {
            // Rows are only collected here and written once at the end. If anything throws while
            // the list is built, such as an Opt array with fewer than two items failing on the [1]
            // read with IndexOutOfRangeException, Init stops before GetDb is reached and no row is
            // written.
            List<OptModel> opts = new List<OptModel>();
            // One counter serves the whole table and is never reset between groups. Sort = sort++
            // stores the current value and then advances it: the first Water row gets 1, the
            // second gets 2, and the last OutSwitch row gets 398. Inserting a row anywhere shifts
            // the Sort of every later row up by one, and moving a row changes its Sort. The
            // position of an Add call is the only thing that decides ordering.
            int sort = 1;

            // Water group, Sort 1 to 8. As in most groups, the rows come as an OptAction 0 half
            // followed by an OptAction 1 half that names the same entries. OptType gets the same
            // value as OptAction on each row of this group. In this half the pump row precedes
            // OptVltWater. In the next half that pair is swapped, while OptTankWater and
            // OptTankRinsing keep their places behind it.
            opts.Add(new OptModel() { Group = OptGroup.Water.Code, OptAction = 0, OptType = 0, OptName = OptTankWaterPump[1], OptCode = OptTankWaterPump[0], Sort = sort++, });
            // The only Delay in this half is on OptVltWater, Sort 2; the other rows leave Delay at
            // whatever default OptModel gives it. Every Delay row in the method writes the literal
            // 1000, so changing the value means editing each occurrence.
            opts.Add(new OptModel() { Group = OptGroup.Water.Code, OptAction = 0, OptType = 0, OptName = OptVltWater[1], OptCode = OptVltWater[0], Sort = sort++, Delay=1000 });
            opts.Add(new OptModel() { Group = OptGroup.Water.Code, OptAction = 0, OptType = 0, OptName = OptTankWater[1], OptCode = OptTankWater[0], Sort = sort++,  });
            opts.Add(new OptModel() { Group = OptGroup.Water.Code, OptAction = 0, OptType = 0, OptName = OptTankRinsing[1], OptCode = OptTankRinsing[0], Sort = sort++,  });
            // OptAction 1 half, Sort 5 to 8. OptVltWater now comes first, at Sort 5, still with
            // Delay = 1000, and the pump row follows at Sort 6. Ordered by Sort, the pair
            // therefore appears the other way round from the first half.
            opts.Add(new OptModel() { Group = OptGroup.Water.Code, OptAction = 1, OptType = 1, OptName = OptVltWater[1], OptCode = OptVltWater[0], Sort = sort++, Delay=1000 });
            opts.Add(new OptModel() { Group = OptGroup.Water.Code, OptAction = 1, OptType = 1, OptName = OptTankWaterPump[1], OptCode = OptTankWaterPump[0], Sort = sort++,  });
            opts.Add(new OptModel() { Group = OptGroup.Water.Code, OptAction = 1, OptType = 1, OptName = OptTankWater[1], OptCode = OptTankWater[0], Sort = sort++,  });
            opts.Add(new OptModel() { Group = OptGroup.Water.Code, OptAction = 1, OptType = 1, OptName = OptTankRinsing[1], OptCode = OptTankRinsing[0], Sort = sort++,  });

            // WaterHot, Sort 9 to 16, matches Water row for row except that OptTankHot stands
            // where Water has OptTankRinsing. The two groups build separate OptModel objects from
            // the same arrays. An edit to one group's pump or OptVltWater row does not carry over
            // to the other.
            opts.Add(new OptModel() { Group = OptGroup.WaterHot.Code, OptAction = 0, OptType = 0, OptName = OptTankWaterPump[1], OptCode = OptTankWaterPump[0], Sort = sort++,  });
            opts.Add(new OptModel() { Group = OptGroup.WaterHot.Code, OptAction = 0, OptType = 0, OptName = OptVltWater[1], OptCode = OptVltWater[0], Sort = sort++, Delay=1000 });
            opts.Add(new OptModel() { Group = OptGroup.WaterHot.Code, OptAction = 0, OptType = 0, OptName = OptTankWater[1], OptCode = OptTankWater[0], Sort = sort++,  });
            // OptTankHot, Sort 12, is the one entry that sets this group apart from Water; it is
            // repeated at Sort 16 in the second half.
            opts.Add(new OptModel() { Group = OptGroup.WaterHot.Code, OptAction = 0, OptType = 0, OptName = OptTankHot[1], OptCode = OptTankHot[0], Sort = sort++,  });
            // OptAction 1 half, Sort 13 to 16, with the OptVltWater and pump pair swapped as in
            // Water.
            opts.Add(new OptModel() { Group = OptGroup.WaterHot.Code, OptAction = 1, OptType = 1, OptName = OptVltWater[1], OptCode = OptVltWater[0], Sort = sort++, Delay=1000 });
            opts.Add(new OptModel() { Group = OptGroup.WaterHot.Code, OptAction = 1, OptType = 1, OptName = OptTankWaterPump[1], OptCode = OptTankWaterPump[0], Sort = sort++,  });
            opts.Add(new OptModel() { Group = OptGroup.WaterHot.Code, OptAction = 1, OptType = 1, OptName = OptTankWater[1], OptCode = OptTankWater[0], Sort = sort++,  });
            opts.Add(new OptModel() { Group = OptGroup.WaterHot.Code, OptAction = 1, OptType = 1, OptName = OptTankHot[1], OptCode = OptTankHot[0], Sort = sort++,  });

            // WaterAscent, Sort 17 to 24, draws on the Ascent arrays instead of the tank ones:
            // OptAscentPump, OptAscentVlt with the Delay, then OptAscentTransport and
            // OptAscentOut. OptAscentTransport appears in no other group. OptAscentPump and
            // OptAscentVlt also open AscentReflux, AscentExpel, AscentOut, FastOut, AscentDrain
            // and FastDrain.
            opts.Add(new OptModel() { Group = OptGroup.WaterAscent.Code, OptAction = 0, OptType = 0, OptName = OptAscentPump[1], OptCode = OptAscentPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.WaterAscent.Code, OptAction = 0, OptType = 0, OptName = OptAscentVlt[1], OptCode = OptAscentVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.WaterAscent.Code, OptAction = 0, OptType = 0, OptName = OptAscentTransport[1], OptCode = OptAscentTransport[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.WaterAscent.Code, OptAction = 0, OptType = 0, OptName = OptAscentOut[1], OptCode = OptAscentOut[0], Sort = sort++, });
            // OptAction 1 half, Sort 21 to 24; OptAscentVlt leads at Sort 21 and keeps its Delay,
            // with OptAscentPump after it at 22.
            opts.Add(new OptModel() { Group = OptGroup.WaterAscent.Code, OptAction = 1, OptType = 1, OptName = OptAscentVlt[1], OptCode = OptAscentVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.WaterAscent.Code, OptAction = 1, OptType = 1, OptName = OptAscentPump[1], OptCode = OptAscentPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.WaterAscent.Code, OptAction = 1, OptType = 1, OptName = OptAscentTransport[1], OptCode = OptAscentTransport[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.WaterAscent.Code, OptAction = 1, OptType = 1, OptName = OptAscentOut[1], OptCode = OptAscentOut[0], Sort = sort++, });

            // Charge, Sort 25 to 28, has only OptTankIn and OptTankCage in each half and no pump
            // or Vlt entry. Neither half sets Delay, and both halves list the two entries in the
            // same order.
            opts.Add(new OptModel() { Group = OptGroup.Charge.Code, OptAction = 0, OptType = 0, OptName = OptTankIn[1], OptCode = OptTankIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Charge.Code, OptAction = 0, OptType = 0, OptName = OptTankCage[1], OptCode = OptTankCage[0], Sort = sort++, });
            // Second half, Sort 27 and 28, repeating OptTankIn and OptTankCage with OptAction and
            // OptType both 1.
            opts.Add(new OptModel() { Group = OptGroup.Charge.Code, OptAction = 1, OptType = 1, OptName = OptTankIn[1], OptCode = OptTankIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Charge.Code, OptAction = 1, OptType = 1, OptName = OptTankCage[1], OptCode = OptTankCage[0], Sort = sort++, });

            // Reflux, Sort 29 to 36: OptTankPump, OptVlt with Delay, OptTankOut, OptTankBack. The
            // OptTankPump and OptVlt pair at the head of this group also heads Push, Out, Drain,
            // FermentIn, Draw, DrawLoop and DrawPipe. OptTankBack recurs only in Draw.
            opts.Add(new OptModel() { Group = OptGroup.Reflux.Code, OptAction = 0, OptType = 0, OptName = OptTankPump[1], OptCode = OptTankPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Reflux.Code, OptAction = 0, OptType = 0, OptName = OptVlt[1], OptCode = OptVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.Reflux.Code, OptAction = 0, OptType = 0, OptName = OptTankOut[1], OptCode = OptTankOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Reflux.Code, OptAction = 0, OptType = 0, OptName = OptTankBack[1], OptCode = OptTankBack[0], Sort = sort++, });
            // OptAction 1 half, Sort 33 to 36, with OptVlt moved ahead of OptTankPump and
            // OptTankOut and OptTankBack left in place.
            opts.Add(new OptModel() { Group = OptGroup.Reflux.Code, OptAction = 1, OptType = 1, OptName = OptVlt[1], OptCode = OptVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.Reflux.Code, OptAction = 1, OptType = 1, OptName = OptTankPump[1], OptCode = OptTankPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Reflux.Code, OptAction = 1, OptType = 1, OptName = OptTankOut[1], OptCode = OptTankOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Reflux.Code, OptAction = 1, OptType = 1, OptName = OptTankBack[1], OptCode = OptTankBack[0], Sort = sort++, });

            // Creaming, Sort 37 to 42, has three entries per half and no pump: OptTankCreaming,
            // OptTankOut and OptTankCp. The Delay is not tied to a Vlt entry here; in this half it
            // sits on OptTankOut, the middle row at Sort 38.
            opts.Add(new OptModel() { Group = OptGroup.Creaming.Code, OptAction = 0, OptType = 0, OptName = OptTankCreaming[1], OptCode = OptTankCreaming[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Creaming.Code, OptAction = 0, OptType = 0, OptName = OptTankOut[1], OptCode = OptTankOut[0], Sort = sort++, Delay=1000 });
            opts.Add(new OptModel() { Group = OptGroup.Creaming.Code, OptAction = 0, OptType = 0, OptName = OptTankCp[1], OptCode = OptTankCp[0], Sort = sort++, });
            // OptAction 1 half, Sort 40 to 42, lists the three entries in fully reversed order.
            // The Delay sits on its first row, OptTankCp at Sort 40, not on OptTankOut at Sort 41.
            opts.Add(new OptModel() { Group = OptGroup.Creaming.Code, OptAction = 1, OptType = 1, OptName = OptTankCp[1], OptCode = OptTankCp[0], Sort = sort++,Delay=1000 });
            opts.Add(new OptModel() { Group = OptGroup.Creaming.Code, OptAction = 1, OptType = 1, OptName = OptTankOut[1], OptCode = OptTankOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Creaming.Code, OptAction = 1, OptType = 1, OptName = OptTankCreaming[1], OptCode = OptTankCreaming[0], Sort = sort++, });

            // Stir, Sort 43 and 44, is the smallest group: one OptTankStir row per half and no
            // Delay.
            opts.Add(new OptModel() { Group = OptGroup.Stir.Code, OptAction = 0, OptType = 0, OptName = OptTankStir[1], OptCode = OptTankStir[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Stir.Code, OptAction = 1, OptType = 1, OptName = OptTankStir[1], OptCode = OptTankStir[0], Sort = sort++, });

            // Push, Sort 45 to 68, has twelve rows per half. After the OptTankPump and OptVlt pair
            // it runs OptTankOut and OptTankTransport, then a chain of group and branch entries
            // ending in OptGroupLinkLoop and OptAscentLoop. Out, Drain, DrawLoop and DrawPipe
            // share this chain with substitutions. Positions line up across them: OptGroupLinkIn
            // is the fifth row of each half in all five groups.
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 0, OptType = 0, OptName = OptTankPump[1], OptCode = OptTankPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 0, OptType = 0, OptName = OptVlt[1], OptCode = OptVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 0, OptType = 0, OptName = OptTankOut[1], OptCode = OptTankOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 0, OptType = 0, OptName = OptTankTransport[1], OptCode = OptTankTransport[0], Sort = sort++, });
            // From OptGroupLinkIn at Sort 49 to OptAscentLoop at Sort 56, this half matches the
            // tail of each AscentFill half and, entry for entry, the tail of each DrawPipe half.
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 0, OptType = 0, OptName = OptGroupLinkIn[1], OptCode = OptGroupLinkIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 0, OptType = 0, OptName = OptGroupIn[1], OptCode = OptGroupIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 0, OptType = 0, OptName = OptBranchPre[1], OptCode = OptBranchPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 0, OptType = 0, OptName = OptBranchIn[1], OptCode = OptBranchIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 0, OptType = 0, OptName = OptBranchOut[1], OptCode = OptBranchOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 0, OptType = 0, OptName = OptBranchEnd[1], OptCode = OptBranchEnd[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 0, OptType = 0, OptName = OptGroupLinkLoop[1], OptCode = OptGroupLinkLoop[0], Sort = sort++, });
            // OptAscentLoop closes the half here, as it does in AscentFill, FastFill and DrawPipe;
            // DrawLoop closes with OptTankLoop instead.
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 0, OptType = 0, OptName = OptAscentLoop[1], OptCode = OptAscentLoop[0], Sort = sort++, });
            // OptAction 1 half, Sort 57 to 68. OptVlt and OptTankPump swap places at 57 and 58,
            // and the remaining ten rows repeat the first half's order.
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 1, OptType = 1, OptName = OptVlt[1], OptCode = OptVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 1, OptType = 1, OptName = OptTankPump[1], OptCode = OptTankPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 1, OptType = 1, OptName = OptTankOut[1], OptCode = OptTankOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 1, OptType = 1, OptName = OptTankTransport[1], OptCode = OptTankTransport[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 1, OptType = 1, OptName = OptGroupLinkIn[1], OptCode = OptGroupLinkIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 1, OptType = 1, OptName = OptGroupIn[1], OptCode = OptGroupIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 1, OptType = 1, OptName = OptBranchPre[1], OptCode = OptBranchPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 1, OptType = 1, OptName = OptBranchIn[1], OptCode = OptBranchIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 1, OptType = 1, OptName = OptBranchOut[1], OptCode = OptBranchOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 1, OptType = 1, OptName = OptBranchEnd[1], OptCode = OptBranchEnd[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 1, OptType = 1, OptName = OptGroupLinkLoop[1], OptCode = OptGroupLinkLoop[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Push.Code, OptAction = 1, OptType = 1, OptName = OptAscentLoop[1], OptCode = OptAscentLoop[0], Sort = sort++, });

            // Off, Sort 69 to 72, has OptTankOut and OptTankExpel in each half, with no Delay and
            // no reordering between halves. AscentOff, Sort 283 to 286, has the same layout with
            // OptAscentOut and OptAscentExpel.
            opts.Add(new OptModel() { Group = OptGroup.Off.Code, OptAction = 0, OptType = 0, OptName = OptTankOut[1], OptCode = OptTankOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Off.Code, OptAction = 0, OptType = 0, OptName = OptTankExpel[1], OptCode = OptTankExpel[0], Sort = sort++, });
            // Second half, Sort 71 and 72, in the same order as the first.
            opts.Add(new OptModel() { Group = OptGroup.Off.Code, OptAction = 1, OptType = 1, OptName = OptTankOut[1], OptCode = OptTankOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Off.Code, OptAction = 1, OptType = 1, OptName = OptTankExpel[1], OptCode = OptTankExpel[0], Sort = sort++, });


            // Out, Sort 73 to 90, has nine rows per half. The first eight match Push exactly, from
            // OptTankPump through OptBranchIn. The ninth is OptField, where Push continues with
            // OptBranchOut, OptBranchEnd, OptGroupLinkLoop and OptAscentLoop.
            opts.Add(new OptModel() { Group = OptGroup.Out.Code, OptAction = 0, OptType = 0, OptName = OptTankPump[1], OptCode = OptTankPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Out.Code, OptAction = 0, OptType = 0, OptName = OptVlt[1], OptCode = OptVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.Out.Code, OptAction = 0, OptType = 0, OptName = OptTankOut[1], OptCode = OptTankOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Out.Code, OptAction = 0, OptType = 0, OptName = OptTankTransport[1], OptCode = OptTankTransport[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Out.Code, OptAction = 0, OptType = 0, OptName = OptGroupLinkIn[1], OptCode = OptGroupLinkIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Out.Code, OptAction = 0, OptType = 0, OptName = OptGroupIn[1], OptCode = OptGroupIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Out.Code, OptAction = 0, OptType = 0, OptName = OptBranchPre[1], OptCode = OptBranchPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Out.Code, OptAction = 0, OptType = 0, OptName = OptBranchIn[1], OptCode = OptBranchIn[0], Sort = sort++, });
            // OptField, Sort 81, closes this half. The same entry closes the halves of AscentOut
            // and FastOut and appears twice in OutSwitch, so all those rows carry the one OptCode
            // read from OptField[0].
            opts.Add(new OptModel() { Group = OptGroup.Out.Code, OptAction = 0, OptType = 0, OptName = OptField[1], OptCode = OptField[0], Sort = sort++, });
            // OptAction 1 half, Sort 82 to 90, again with OptVlt ahead of OptTankPump and OptField
            // last at 90.
            opts.Add(new OptModel() { Group = OptGroup.Out.Code, OptAction = 1, OptType = 1, OptName = OptVlt[1], OptCode = OptVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.Out.Code, OptAction = 1, OptType = 1, OptName = OptTankPump[1], OptCode = OptTankPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Out.Code, OptAction = 1, OptType = 1, OptName = OptTankOut[1], OptCode = OptTankOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Out.Code, OptAction = 1, OptType = 1, OptName = OptTankTransport[1], OptCode = OptTankTransport[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Out.Code, OptAction = 1, OptType = 1, OptName = OptGroupLinkIn[1], OptCode = OptGroupLinkIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Out.Code, OptAction = 1, OptType = 1, OptName = OptGroupIn[1], OptCode = OptGroupIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Out.Code, OptAction = 1, OptType = 1, OptName = OptBranchPre[1], OptCode = OptBranchPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Out.Code, OptAction = 1, OptType = 1, OptName = OptBranchIn[1], OptCode = OptBranchIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Out.Code, OptAction = 1, OptType = 1, OptName = OptField[1], OptCode = OptField[0], Sort = sort++, });


            // AscentOut, Sort 91 to 108, is the Ascent counterpart of Out. OptAscentPump,
            // OptAscentVlt and OptAscentOut lead, and OptAscentPush sits where Out has
            // OptTankTransport. OptGroupLinkPush and OptGroupPush take the places of
            // OptGroupLinkIn and OptGroupIn. OptBranchPre, OptBranchIn and the closing OptField
            // stay as in Out.
            opts.Add(new OptModel() { Group = OptGroup.AscentOut.Code, OptAction = 0, OptType = 0, OptName = OptAscentPump[1], OptCode = OptAscentPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentOut.Code, OptAction = 0, OptType = 0, OptName = OptAscentVlt[1], OptCode = OptAscentVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.AscentOut.Code, OptAction = 0, OptType = 0, OptName = OptAscentOut[1], OptCode = OptAscentOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentOut.Code, OptAction = 0, OptType = 0, OptName = OptAscentPush[1], OptCode = OptAscentPush[0], Sort = sort++, });
            // These two rows, Sort 95 and 96, also appear at the same positions in FastOut,
            // AscentDrain, FastDrain and FastFill. AscentFill has OptGroupLinkIn and OptGroupIn in
            // those places instead.
            opts.Add(new OptModel() { Group = OptGroup.AscentOut.Code, OptAction = 0, OptType = 0, OptName = OptGroupLinkPush[1], OptCode = OptGroupLinkPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentOut.Code, OptAction = 0, OptType = 0, OptName = OptGroupPush[1], OptCode = OptGroupPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentOut.Code, OptAction = 0, OptType = 0, OptName = OptBranchPre[1], OptCode = OptBranchPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentOut.Code, OptAction = 0, OptType = 0, OptName = OptBranchIn[1], OptCode = OptBranchIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentOut.Code, OptAction = 0, OptType = 0, OptName = OptField[1], OptCode = OptField[0], Sort = sort++, });
            // OptAction 1 half, Sort 100 to 108. OptAscentVlt at 100 carries the Delay, and
            // OptAscentPump follows at 101.
            opts.Add(new OptModel() { Group = OptGroup.AscentOut.Code, OptAction = 1, OptType = 1, OptName = OptAscentVlt[1], OptCode = OptAscentVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.AscentOut.Code, OptAction = 1, OptType = 1, OptName = OptAscentPump[1], OptCode = OptAscentPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentOut.Code, OptAction = 1, OptType = 1, OptName = OptAscentOut[1], OptCode = OptAscentOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentOut.Code, OptAction = 1, OptType = 1, OptName = OptAscentPush[1], OptCode = OptAscentPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentOut.Code, OptAction = 1, OptType = 1, OptName = OptGroupLinkPush[1], OptCode = OptGroupLinkPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentOut.Code, OptAction = 1, OptType = 1, OptName = OptGroupPush[1], OptCode = OptGroupPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentOut.Code, OptAction = 1, OptType = 1, OptName = OptBranchPre[1], OptCode = OptBranchPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentOut.Code, OptAction = 1, OptType = 1, OptName = OptBranchIn[1], OptCode = OptBranchIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentOut.Code, OptAction = 1, OptType = 1, OptName = OptField[1], OptCode = OptField[0], Sort = sort++, });

            // FastOut, Sort 109 to 126, is AscentOut with one substitution: OptBranchPushPre and
            // OptBranchPush replace OptBranchPre and OptBranchIn. Everything else is the same,
            // including the Delay on OptAscentVlt and the closing OptField.
            opts.Add(new OptModel() { Group = OptGroup.FastOut.Code, OptAction = 0, OptType = 0, OptName = OptAscentPump[1], OptCode = OptAscentPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastOut.Code, OptAction = 0, OptType = 0, OptName = OptAscentVlt[1], OptCode = OptAscentVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.FastOut.Code, OptAction = 0, OptType = 0, OptName = OptAscentOut[1], OptCode = OptAscentOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastOut.Code, OptAction = 0, OptType = 0, OptName = OptAscentPush[1], OptCode = OptAscentPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastOut.Code, OptAction = 0, OptType = 0, OptName = OptGroupLinkPush[1], OptCode = OptGroupLinkPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastOut.Code, OptAction = 0, OptType = 0, OptName = OptGroupPush[1], OptCode = OptGroupPush[0], Sort = sort++, });
            // The substituted pair sits at Sort 115 and 116 here and at 124 and 125 in the second
            // half. FastDrain and FastFill use the same pair in place of OptBranchPre and
            // OptBranchIn.
            opts.Add(new OptModel() { Group = OptGroup.FastOut.Code, OptAction = 0, OptType = 0, OptName = OptBranchPushPre[1], OptCode = OptBranchPushPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastOut.Code, OptAction = 0, OptType = 0, OptName = OptBranchPush[1], OptCode = OptBranchPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastOut.Code, OptAction = 0, OptType = 0, OptName = OptField[1], OptCode = OptField[0], Sort = sort++, });
            // OptAction 1 half, Sort 118 to 126, with OptAscentVlt first and OptAscentPump second.
            opts.Add(new OptModel() { Group = OptGroup.FastOut.Code, OptAction = 1, OptType = 1, OptName = OptAscentVlt[1], OptCode = OptAscentVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.FastOut.Code, OptAction = 1, OptType = 1, OptName = OptAscentPump[1], OptCode = OptAscentPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastOut.Code, OptAction = 1, OptType = 1, OptName = OptAscentOut[1], OptCode = OptAscentOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastOut.Code, OptAction = 1, OptType = 1, OptName = OptAscentPush[1], OptCode = OptAscentPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastOut.Code, OptAction = 1, OptType = 1, OptName = OptGroupLinkPush[1], OptCode = OptGroupLinkPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastOut.Code, OptAction = 1, OptType = 1, OptName = OptGroupPush[1], OptCode = OptGroupPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastOut.Code, OptAction = 1, OptType = 1, OptName = OptBranchPushPre[1], OptCode = OptBranchPushPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastOut.Code, OptAction = 1, OptType = 1, OptName = OptBranchPush[1], OptCode = OptBranchPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastOut.Code, OptAction = 1, OptType = 1, OptName = OptField[1], OptCode = OptField[0], Sort = sort++, });

            // Clean, Sort 127 to 134, has Water's layout with OptTankClean where Water has
            // OptTankWater. It opens with the OptTankWaterPump and OptVltWater pair, followed by
            // OptTankClean and OptTankRinsing. Dredge, further down, starts with the same pair.
            opts.Add(new OptModel() { Group = OptGroup.Clean.Code, OptAction = 0, OptType = 0, OptName = OptTankWaterPump[1], OptCode = OptTankWaterPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Clean.Code, OptAction = 0, OptType = 0, OptName = OptVltWater[1], OptCode = OptVltWater[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.Clean.Code, OptAction = 0, OptType = 0, OptName = OptTankClean[1], OptCode = OptTankClean[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Clean.Code, OptAction = 0, OptType = 0, OptName = OptTankRinsing[1], OptCode = OptTankRinsing[0], Sort = sort++, });
            // OptAction 1 half, Sort 131 to 134, with OptVltWater at 131 carrying the Delay.
            opts.Add(new OptModel() { Group = OptGroup.Clean.Code, OptAction = 1, OptType = 1, OptName = OptVltWater[1], OptCode = OptVltWater[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.Clean.Code, OptAction = 1, OptType = 1, OptName = OptTankWaterPump[1], OptCode = OptTankWaterPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Clean.Code, OptAction = 1, OptType = 1, OptName = OptTankClean[1], OptCode = OptTankClean[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Clean.Code, OptAction = 1, OptType = 1, OptName = OptTankRinsing[1], OptCode = OptTankRinsing[0], Sort = sort++, });

            // Drain, Sort 135 to 154, has ten rows per half. Its first nine rows match Push from
            // OptTankPump through OptBranchOut. The tenth is OptBranchDrain, which takes the place
            // of Push's OptBranchEnd and loop rows and is used only here and in AscentDrain and
            // FastDrain.
            opts.Add(new OptModel() { Group = OptGroup.Drain.Code, OptAction = 0, OptType = 0, OptName = OptTankPump[1], OptCode = OptTankPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Drain.Code, OptAction = 0, OptType = 0, OptName = OptVlt[1], OptCode = OptVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.Drain.Code, OptAction = 0, OptType = 0, OptName = OptTankOut[1], OptCode = OptTankOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Drain.Code, OptAction = 0, OptType = 0, OptName = OptTankTransport[1], OptCode = OptTankTransport[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Drain.Code, OptAction = 0, OptType = 0, OptName = OptGroupLinkIn[1], OptCode = OptGroupLinkIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Drain.Code, OptAction = 0, OptType = 0, OptName = OptGroupIn[1], OptCode = OptGroupIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Drain.Code, OptAction = 0, OptType = 0, OptName = OptBranchPre[1], OptCode = OptBranchPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Drain.Code, OptAction = 0, OptType = 0, OptName = OptBranchIn[1], OptCode = OptBranchIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Drain.Code, OptAction = 0, OptType = 0, OptName = OptBranchOut[1], OptCode = OptBranchOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Drain.Code, OptAction = 0, OptType = 0, OptName = OptBranchDrain[1], OptCode = OptBranchDrain[0], Sort = sort++, });
            // OptAction 1 half, Sort 145 to 154. OptTankPump is at 145 and OptVlt at 146 carries
            // the Delay, followed by the same eight rows as the first half.
            opts.Add(new OptModel() { Group = OptGroup.Drain.Code, OptAction = 1, OptType = 1, OptName = OptTankPump[1], OptCode = OptTankPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Drain.Code, OptAction = 1, OptType = 1, OptName = OptVlt[1], OptCode = OptVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.Drain.Code, OptAction = 1, OptType = 1, OptName = OptTankOut[1], OptCode = OptTankOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Drain.Code, OptAction = 1, OptType = 1, OptName = OptTankTransport[1], OptCode = OptTankTransport[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Drain.Code, OptAction = 1, OptType = 1, OptName = OptGroupLinkIn[1], OptCode = OptGroupLinkIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Drain.Code, OptAction = 1, OptType = 1, OptName = OptGroupIn[1], OptCode = OptGroupIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Drain.Code, OptAction = 1, OptType = 1, OptName = OptBranchPre[1], OptCode = OptBranchPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Drain.Code, OptAction = 1, OptType = 1, OptName = OptBranchIn[1], OptCode = OptBranchIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Drain.Code, OptAction = 1, OptType = 1, OptName = OptBranchOut[1], OptCode = OptBranchOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Drain.Code, OptAction = 1, OptType = 1, OptName = OptBranchDrain[1], OptCode = OptBranchDrain[0], Sort = sort++, });

            // AscentDrain, Sort 155 to 174, takes AscentOut's first eight rows, from OptAscentPump
            // through OptBranchIn. It ends with OptBranchOut and OptBranchDrain instead of
            // OptField, so its last two rows match Drain's.
            opts.Add(new OptModel() { Group = OptGroup.AscentDrain.Code, OptAction = 0, OptType = 0, OptName = OptAscentPump[1], OptCode = OptAscentPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentDrain.Code, OptAction = 0, OptType = 0, OptName = OptAscentVlt[1], OptCode = OptAscentVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.AscentDrain.Code, OptAction = 0, OptType = 0, OptName = OptAscentOut[1], OptCode = OptAscentOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentDrain.Code, OptAction = 0, OptType = 0, OptName = OptAscentPush[1], OptCode = OptAscentPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentDrain.Code, OptAction = 0, OptType = 0, OptName = OptGroupLinkPush[1], OptCode = OptGroupLinkPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentDrain.Code, OptAction = 0, OptType = 0, OptName = OptGroupPush[1], OptCode = OptGroupPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentDrain.Code, OptAction = 0, OptType = 0, OptName = OptBranchPre[1], OptCode = OptBranchPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentDrain.Code, OptAction = 0, OptType = 0, OptName = OptBranchIn[1], OptCode = OptBranchIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentDrain.Code, OptAction = 0, OptType = 0, OptName = OptBranchOut[1], OptCode = OptBranchOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentDrain.Code, OptAction = 0, OptType = 0, OptName = OptBranchDrain[1], OptCode = OptBranchDrain[0], Sort = sort++, });
            // OptAction 1 half, Sort 165 to 174, with OptAscentVlt ahead of OptAscentPump and
            // OptBranchDrain last at 174.
            opts.Add(new OptModel() { Group = OptGroup.AscentDrain.Code, OptAction = 1, OptType = 1, OptName = OptAscentVlt[1], OptCode = OptAscentVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.AscentDrain.Code, OptAction = 1, OptType = 1, OptName = OptAscentPump[1], OptCode = OptAscentPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentDrain.Code, OptAction = 1, OptType = 1, OptName = OptAscentOut[1], OptCode = OptAscentOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentDrain.Code, OptAction = 1, OptType = 1, OptName = OptAscentPush[1], OptCode = OptAscentPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentDrain.Code, OptAction = 1, OptType = 1, OptName = OptGroupLinkPush[1], OptCode = OptGroupLinkPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentDrain.Code, OptAction = 1, OptType = 1, OptName = OptGroupPush[1], OptCode = OptGroupPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentDrain.Code, OptAction = 1, OptType = 1, OptName = OptBranchPre[1], OptCode = OptBranchPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentDrain.Code, OptAction = 1, OptType = 1, OptName = OptBranchIn[1], OptCode = OptBranchIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentDrain.Code, OptAction = 1, OptType = 1, OptName = OptBranchOut[1], OptCode = OptBranchOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentDrain.Code, OptAction = 1, OptType = 1, OptName = OptBranchDrain[1], OptCode = OptBranchDrain[0], Sort = sort++, });

            // FastDrain, Sort 175 to 194, is AscentDrain with OptBranchPushPre and OptBranchPush
            // in place of OptBranchPre and OptBranchIn. This is the same swap FastOut makes to
            // AscentOut. The closing OptBranchOut and OptBranchDrain rows are unchanged.
            opts.Add(new OptModel() { Group = OptGroup.FastDrain.Code, OptAction = 0, OptType = 0, OptName = OptAscentPump[1], OptCode = OptAscentPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastDrain.Code, OptAction = 0, OptType = 0, OptName = OptAscentVlt[1], OptCode = OptAscentVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.FastDrain.Code, OptAction = 0, OptType = 0, OptName = OptAscentOut[1], OptCode = OptAscentOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastDrain.Code, OptAction = 0, OptType = 0, OptName = OptAscentPush[1], OptCode = OptAscentPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastDrain.Code, OptAction = 0, OptType = 0, OptName = OptGroupLinkPush[1], OptCode = OptGroupLinkPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastDrain.Code, OptAction = 0, OptType = 0, OptName = OptGroupPush[1], OptCode = OptGroupPush[0], Sort = sort++, });
            // The substituted pair sits at Sort 181 and 182 here and at 191 and 192 in the second
            // half.
            opts.Add(new OptModel() { Group = OptGroup.FastDrain.Code, OptAction = 0, OptType = 0, OptName = OptBranchPushPre[1], OptCode = OptBranchPushPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastDrain.Code, OptAction = 0, OptType = 0, OptName = OptBranchPush[1], OptCode = OptBranchPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastDrain.Code, OptAction = 0, OptType = 0, OptName = OptBranchOut[1], OptCode = OptBranchOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastDrain.Code, OptAction = 0, OptType = 0, OptName = OptBranchDrain[1], OptCode = OptBranchDrain[0], Sort = sort++, });
            // OptAction 1 half, Sort 185 to 194, with OptAscentVlt at 185 carrying the Delay.
            opts.Add(new OptModel() { Group = OptGroup.FastDrain.Code, OptAction = 1, OptType = 1, OptName = OptAscentVlt[1], OptCode = OptAscentVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.FastDrain.Code, OptAction = 1, OptType = 1, OptName = OptAscentPump[1], OptCode = OptAscentPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastDrain.Code, OptAction = 1, OptType = 1, OptName = OptAscentOut[1], OptCode = OptAscentOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastDrain.Code, OptAction = 1, OptType = 1, OptName = OptAscentPush[1], OptCode = OptAscentPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastDrain.Code, OptAction = 1, OptType = 1, OptName = OptGroupLinkPush[1], OptCode = OptGroupLinkPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastDrain.Code, OptAction = 1, OptType = 1, OptName = OptGroupPush[1], OptCode = OptGroupPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastDrain.Code, OptAction = 1, OptType = 1, OptName = OptBranchPushPre[1], OptCode = OptBranchPushPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastDrain.Code, OptAction = 1, OptType = 1, OptName = OptBranchPush[1], OptCode = OptBranchPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastDrain.Code, OptAction = 1, OptType = 1, OptName = OptBranchOut[1], OptCode = OptBranchOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastDrain.Code, OptAction = 1, OptType = 1, OptName = OptBranchDrain[1], OptCode = OptBranchDrain[0], Sort = sort++, });

            // AscentFill, Sort 195 to 218, has twelve rows per half. It opens with
            // OptAscentWaterPump and OptAscentWaterVlt, not OptAscentPump and OptAscentVlt, then
            // OptAscentRinsing and OptAscentFill. From OptGroupLinkIn onward it runs the same
            // eight rows that end Push, finishing with OptAscentLoop.
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 0, OptType = 0, OptName = OptAscentWaterPump[1], OptCode = OptAscentWaterPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 0, OptType = 0, OptName = OptAscentWaterVlt[1], OptCode = OptAscentWaterVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 0, OptType = 0, OptName = OptAscentRinsing[1], OptCode = OptAscentRinsing[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 0, OptType = 0, OptName = OptAscentFill[1], OptCode = OptAscentFill[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 0, OptType = 0, OptName = OptGroupLinkIn[1], OptCode = OptGroupLinkIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 0, OptType = 0, OptName = OptGroupIn[1], OptCode = OptGroupIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 0, OptType = 0, OptName = OptBranchPre[1], OptCode = OptBranchPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 0, OptType = 0, OptName = OptBranchIn[1], OptCode = OptBranchIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 0, OptType = 0, OptName = OptBranchOut[1], OptCode = OptBranchOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 0, OptType = 0, OptName = OptBranchEnd[1], OptCode = OptBranchEnd[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 0, OptType = 0, OptName = OptGroupLinkLoop[1], OptCode = OptGroupLinkLoop[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 0, OptType = 0, OptName = OptAscentLoop[1], OptCode = OptAscentLoop[0], Sort = sort++, });
            // OptAction 1 half, Sort 207 to 218, with OptAscentWaterVlt at 207 carrying the Delay.
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 1, OptType = 1, OptName = OptAscentWaterVlt[1], OptCode = OptAscentWaterVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 1, OptType = 1, OptName = OptAscentWaterPump[1], OptCode = OptAscentWaterPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 1, OptType = 1, OptName = OptAscentRinsing[1], OptCode = OptAscentRinsing[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 1, OptType = 1, OptName = OptAscentFill[1], OptCode = OptAscentFill[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 1, OptType = 1, OptName = OptGroupLinkIn[1], OptCode = OptGroupLinkIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 1, OptType = 1, OptName = OptGroupIn[1], OptCode = OptGroupIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 1, OptType = 1, OptName = OptBranchPre[1], OptCode = OptBranchPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 1, OptType = 1, OptName = OptBranchIn[1], OptCode = OptBranchIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 1, OptType = 1, OptName = OptBranchOut[1], OptCode = OptBranchOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 1, OptType = 1, OptName = OptBranchEnd[1], OptCode = OptBranchEnd[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 1, OptType = 1, OptName = OptGroupLinkLoop[1], OptCode = OptGroupLinkLoop[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentFill.Code, OptAction = 1, OptType = 1, OptName = OptAscentLoop[1], OptCode = OptAscentLoop[0], Sort = sort++, });

            // FastFill, Sort 219 to 242, keeps AscentFill's first four rows and its last four. The
            // middle four are OptGroupLinkPush, OptGroupPush, OptBranchPushPre and OptBranchPush,
            // in place of OptGroupLinkIn, OptGroupIn, OptBranchPre and OptBranchIn.
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 0, OptType = 0, OptName = OptAscentWaterPump[1], OptCode = OptAscentWaterPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 0, OptType = 0, OptName = OptAscentWaterVlt[1], OptCode = OptAscentWaterVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 0, OptType = 0, OptName = OptAscentRinsing[1], OptCode = OptAscentRinsing[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 0, OptType = 0, OptName = OptAscentFill[1], OptCode = OptAscentFill[0], Sort = sort++, });
            // The four substituted rows sit at Sort 223 to 226 in this half and at 235 to 238 in
            // the next.
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 0, OptType = 0, OptName = OptGroupLinkPush[1], OptCode = OptGroupLinkPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 0, OptType = 0, OptName = OptGroupPush[1], OptCode = OptGroupPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 0, OptType = 0, OptName = OptBranchPushPre[1], OptCode = OptBranchPushPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 0, OptType = 0, OptName = OptBranchPush[1], OptCode = OptBranchPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 0, OptType = 0, OptName = OptBranchOut[1], OptCode = OptBranchOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 0, OptType = 0, OptName = OptBranchEnd[1], OptCode = OptBranchEnd[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 0, OptType = 0, OptName = OptGroupLinkLoop[1], OptCode = OptGroupLinkLoop[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 0, OptType = 0, OptName = OptAscentLoop[1], OptCode = OptAscentLoop[0], Sort = sort++, });
            // OptAction 1 half, Sort 231 to 242, with OptAscentWaterVlt at 231 and
            // OptAscentWaterPump at 232.
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 1, OptType = 1, OptName = OptAscentWaterVlt[1], OptCode = OptAscentWaterVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 1, OptType = 1, OptName = OptAscentWaterPump[1], OptCode = OptAscentWaterPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 1, OptType = 1, OptName = OptAscentRinsing[1], OptCode = OptAscentRinsing[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 1, OptType = 1, OptName = OptAscentFill[1], OptCode = OptAscentFill[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 1, OptType = 1, OptName = OptGroupLinkPush[1], OptCode = OptGroupLinkPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 1, OptType = 1, OptName = OptGroupPush[1], OptCode = OptGroupPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 1, OptType = 1, OptName = OptBranchPushPre[1], OptCode = OptBranchPushPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 1, OptType = 1, OptName = OptBranchPush[1], OptCode = OptBranchPush[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 1, OptType = 1, OptName = OptBranchOut[1], OptCode = OptBranchOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 1, OptType = 1, OptName = OptBranchEnd[1], OptCode = OptBranchEnd[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 1, OptType = 1, OptName = OptGroupLinkLoop[1], OptCode = OptGroupLinkLoop[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FastFill.Code, OptAction = 1, OptType = 1, OptName = OptAscentLoop[1], OptCode = OptAscentLoop[0], Sort = sort++, });

            // Ferment, Sort 243 to 250, uses only Ferment arrays: OptFermentPump, OptFermentVlt
            // with the Delay, OptFermentOut and OptFermentDeliver. Dosing, right after, has the
            // same four-row layout built from the Dosing arrays.
            opts.Add(new OptModel() { Group = OptGroup.Ferment.Code, OptAction = 0, OptType = 0, OptName = OptFermentPump[1], OptCode = OptFermentPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Ferment.Code, OptAction = 0, OptType = 0, OptName = OptFermentVlt[1], OptCode = OptFermentVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.Ferment.Code, OptAction = 0, OptType = 0, OptName = OptFermentOut[1], OptCode = OptFermentOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Ferment.Code, OptAction = 0, OptType = 0, OptName = OptFermentDeliver[1], OptCode = OptFermentDeliver[0], Sort = sort++, });
            // OptAction 1 half, Sort 247 to 250, with OptFermentVlt leading.
            opts.Add(new OptModel() { Group = OptGroup.Ferment.Code, OptAction = 1, OptType = 1, OptName = OptFermentVlt[1], OptCode = OptFermentVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.Ferment.Code, OptAction = 1, OptType = 1, OptName = OptFermentPump[1], OptCode = OptFermentPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Ferment.Code, OptAction = 1, OptType = 1, OptName = OptFermentOut[1], OptCode = OptFermentOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Ferment.Code, OptAction = 1, OptType = 1, OptName = OptFermentDeliver[1], OptCode = OptFermentDeliver[0], Sort = sort++, });

            // Dosing, Sort 251 to 258: OptDosingPump, OptDosingVlt with Delay, OptDosingOut,
            // OptDosingDeliver, laid out exactly as Ferment.
            opts.Add(new OptModel() { Group = OptGroup.Dosing.Code, OptAction = 0, OptType = 0, OptName = OptDosingPump[1], OptCode = OptDosingPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Dosing.Code, OptAction = 0, OptType = 0, OptName = OptDosingVlt[1], OptCode = OptDosingVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.Dosing.Code, OptAction = 0, OptType = 0, OptName = OptDosingOut[1], OptCode = OptDosingOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Dosing.Code, OptAction = 0, OptType = 0, OptName = OptDosingDeliver[1], OptCode = OptDosingDeliver[0], Sort = sort++, });
            // OptAction 1 half, Sort 255 to 258, with OptDosingVlt leading.
            opts.Add(new OptModel() { Group = OptGroup.Dosing.Code, OptAction = 1, OptType = 1, OptName = OptDosingVlt[1], OptCode = OptDosingVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.Dosing.Code, OptAction = 1, OptType = 1, OptName = OptDosingPump[1], OptCode = OptDosingPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Dosing.Code, OptAction = 1, OptType = 1, OptName = OptDosingOut[1], OptCode = OptDosingOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Dosing.Code, OptAction = 1, OptType = 1, OptName = OptDosingDeliver[1], OptCode = OptDosingDeliver[0], Sort = sort++, });

            // AscentClean, Sort 259 to 266, is Clean's layout on the Ascent water arrays:
            // OptAscentWaterPump, OptAscentWaterVlt, OptAscentClean, OptAscentRinsing. AscentWash
            // later repeats these four and adds one row.
            opts.Add(new OptModel() { Group = OptGroup.AscentClean.Code, OptAction = 0, OptType = 0, OptName = OptAscentWaterPump[1], OptCode = OptAscentWaterPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentClean.Code, OptAction = 0, OptType = 0, OptName = OptAscentWaterVlt[1], OptCode = OptAscentWaterVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.AscentClean.Code, OptAction = 0, OptType = 0, OptName = OptAscentClean[1], OptCode = OptAscentClean[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentClean.Code, OptAction = 0, OptType = 0, OptName = OptAscentRinsing[1], OptCode = OptAscentRinsing[0], Sort = sort++, });
            // OptAction 1 half, Sort 263 to 266, with OptAscentWaterVlt leading.
            opts.Add(new OptModel() { Group = OptGroup.AscentClean.Code, OptAction = 1, OptType = 1, OptName = OptAscentWaterVlt[1], OptCode = OptAscentWaterVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.AscentClean.Code, OptAction = 1, OptType = 1, OptName = OptAscentWaterPump[1], OptCode = OptAscentWaterPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentClean.Code, OptAction = 1, OptType = 1, OptName = OptAscentClean[1], OptCode = OptAscentClean[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentClean.Code, OptAction = 1, OptType = 1, OptName = OptAscentRinsing[1], OptCode = OptAscentRinsing[0], Sort = sort++, });

            // AscentWater, Sort 267 to 274, differs from AscentClean only in having OptAscentWater
            // in the third place, the same way Water differs from Clean.
            opts.Add(new OptModel() { Group = OptGroup.AscentWater.Code, OptAction = 0, OptType = 0, OptName = OptAscentWaterPump[1], OptCode = OptAscentWaterPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentWater.Code, OptAction = 0, OptType = 0, OptName = OptAscentWaterVlt[1], OptCode = OptAscentWaterVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.AscentWater.Code, OptAction = 0, OptType = 0, OptName = OptAscentWater[1], OptCode = OptAscentWater[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentWater.Code, OptAction = 0, OptType = 0, OptName = OptAscentRinsing[1], OptCode = OptAscentRinsing[0], Sort = sort++, });
            // OptAction 1 half, Sort 271 to 274, with OptAscentWaterVlt leading.
            opts.Add(new OptModel() { Group = OptGroup.AscentWater.Code, OptAction = 1, OptType = 1, OptName = OptAscentWaterVlt[1], OptCode = OptAscentWaterVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.AscentWater.Code, OptAction = 1, OptType = 1, OptName = OptAscentWaterPump[1], OptCode = OptAscentWaterPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentWater.Code, OptAction = 1, OptType = 1, OptName = OptAscentWater[1], OptCode = OptAscentWater[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentWater.Code, OptAction = 1, OptType = 1, OptName = OptAscentRinsing[1], OptCode = OptAscentRinsing[0], Sort = sort++, });

            // AscentReflux, Sort 275 to 282, follows Reflux's layout with the Ascent arrays:
            // OptAscentPump, OptAscentVlt, OptAscentOut, OptAscentBack. OptAscentBack appears in
            // no other group.
            opts.Add(new OptModel() { Group = OptGroup.AscentReflux.Code, OptAction = 0, OptType = 0, OptName = OptAscentPump[1], OptCode = OptAscentPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentReflux.Code, OptAction = 0, OptType = 0, OptName = OptAscentVlt[1], OptCode = OptAscentVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.AscentReflux.Code, OptAction = 0, OptType = 0, OptName = OptAscentOut[1], OptCode = OptAscentOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentReflux.Code, OptAction = 0, OptType = 0, OptName = OptAscentBack[1], OptCode = OptAscentBack[0], Sort = sort++, });
            // OptAction 1 half, Sort 279 to 282, with OptAscentVlt leading.
            opts.Add(new OptModel() { Group = OptGroup.AscentReflux.Code, OptAction = 1, OptType = 1, OptName = OptAscentVlt[1], OptCode = OptAscentVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.AscentReflux.Code, OptAction = 1, OptType = 1, OptName = OptAscentPump[1], OptCode = OptAscentPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentReflux.Code, OptAction = 1, OptType = 1, OptName = OptAscentOut[1], OptCode = OptAscentOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentReflux.Code, OptAction = 1, OptType = 1, OptName = OptAscentBack[1], OptCode = OptAscentBack[0], Sort = sort++, });


            // AscentOff, Sort 283 to 286, mirrors Off: OptAscentOut then OptAscentExpel in each
            // half, with no Delay.
            opts.Add(new OptModel() { Group = OptGroup.AscentOff.Code, OptAction = 0, OptType = 0, OptName = OptAscentOut[1], OptCode = OptAscentOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentOff.Code, OptAction = 0, OptType = 0, OptName = OptAscentExpel[1], OptCode = OptAscentExpel[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentOff.Code, OptAction = 1, OptType = 1, OptName = OptAscentOut[1], OptCode = OptAscentOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentOff.Code, OptAction = 1, OptType = 1, OptName = OptAscentExpel[1], OptCode = OptAscentExpel[0], Sort = sort++, });

            // AscentExpel, Sort 287 to 294, is AscentReflux with OptAscentExpel in the last place
            // instead of OptAscentBack. Unlike AscentOff, it has the OptAscentPump and
            // OptAscentVlt pair in front.
            opts.Add(new OptModel() { Group = OptGroup.AscentExpel.Code, OptAction = 0, OptType = 0, OptName = OptAscentPump[1], OptCode = OptAscentPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentExpel.Code, OptAction = 0, OptType = 0, OptName = OptAscentVlt[1], OptCode = OptAscentVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.AscentExpel.Code, OptAction = 0, OptType = 0, OptName = OptAscentOut[1], OptCode = OptAscentOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentExpel.Code, OptAction = 0, OptType = 0, OptName = OptAscentExpel[1], OptCode = OptAscentExpel[0], Sort = sort++, });
            // OptAction 1 half, Sort 291 to 294, with OptAscentVlt leading.
            opts.Add(new OptModel() { Group = OptGroup.AscentExpel.Code, OptAction = 1, OptType = 1, OptName = OptAscentVlt[1], OptCode = OptAscentVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.AscentExpel.Code, OptAction = 1, OptType = 1, OptName = OptAscentPump[1], OptCode = OptAscentPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentExpel.Code, OptAction = 1, OptType = 1, OptName = OptAscentOut[1], OptCode = OptAscentOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentExpel.Code, OptAction = 1, OptType = 1, OptName = OptAscentExpel[1], OptCode = OptAscentExpel[0], Sort = sort++, });

            // AscentWash, Sort 295 to 304, has five rows per half: AscentClean's four, followed by
            // OptAscentOut at Sort 299 and again at 304. It is the only group built on the Ascent
            // water arrays that also includes OptAscentOut.
            opts.Add(new OptModel() { Group = OptGroup.AscentWash.Code, OptAction = 0, OptType = 0, OptName = OptAscentWaterPump[1], OptCode = OptAscentWaterPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentWash.Code, OptAction = 0, OptType = 0, OptName = OptAscentWaterVlt[1], OptCode = OptAscentWaterVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.AscentWash.Code, OptAction = 0, OptType = 0, OptName = OptAscentClean[1], OptCode = OptAscentClean[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentWash.Code, OptAction = 0, OptType = 0, OptName = OptAscentRinsing[1], OptCode = OptAscentRinsing[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentWash.Code, OptAction = 0, OptType = 0, OptName = OptAscentOut[1], OptCode = OptAscentOut[0], Sort = sort++, });
            // OptAction 1 half, Sort 300 to 304, with OptAscentWaterVlt at 300 carrying the Delay.
            opts.Add(new OptModel() { Group = OptGroup.AscentWash.Code, OptAction = 1, OptType = 1, OptName = OptAscentWaterVlt[1], OptCode = OptAscentWaterVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.AscentWash.Code, OptAction = 1, OptType = 1, OptName = OptAscentWaterPump[1], OptCode = OptAscentWaterPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentWash.Code, OptAction = 1, OptType = 1, OptName = OptAscentClean[1], OptCode = OptAscentClean[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentWash.Code, OptAction = 1, OptType = 1, OptName = OptAscentRinsing[1], OptCode = OptAscentRinsing[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.AscentWash.Code, OptAction = 1, OptType = 1, OptName = OptAscentOut[1], OptCode = OptAscentOut[0], Sort = sort++, });

            // FermentWater, Sort 305 to 312, is the Ferment counterpart of Water:
            // OptFermentWaterPump, OptFermentWaterVlt, OptFermentWater, OptFermentRinsing.
            // AscentWater and DosingWater use the same four-row layout.
            opts.Add(new OptModel() { Group = OptGroup.FermentWater.Code, OptAction = 0, OptType = 0, OptName = OptFermentWaterPump[1], OptCode = OptFermentWaterPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FermentWater.Code, OptAction = 0, OptType = 0, OptName = OptFermentWaterVlt[1], OptCode = OptFermentWaterVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.FermentWater.Code, OptAction = 0, OptType = 0, OptName = OptFermentWater[1], OptCode = OptFermentWater[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FermentWater.Code, OptAction = 0, OptType = 0, OptName = OptFermentRinsing[1], OptCode = OptFermentRinsing[0], Sort = sort++, });
            // OptAction 1 half, Sort 309 to 312, with OptFermentWaterVlt leading.
            opts.Add(new OptModel() { Group = OptGroup.FermentWater.Code, OptAction = 1, OptType = 1, OptName = OptFermentWaterVlt[1], OptCode = OptFermentWaterVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.FermentWater.Code, OptAction = 1, OptType = 1, OptName = OptFermentWaterPump[1], OptCode = OptFermentWaterPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FermentWater.Code, OptAction = 1, OptType = 1, OptName = OptFermentWater[1], OptCode = OptFermentWater[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FermentWater.Code, OptAction = 1, OptType = 1, OptName = OptFermentRinsing[1], OptCode = OptFermentRinsing[0], Sort = sort++, });

            // FermentIn, Sort 313 to 320, reuses Reflux's tank rows, OptTankPump, OptVlt and
            // OptTankOut, rather than Ferment ones. It ends with OptFermentIn where Reflux has
            // OptTankBack.
            opts.Add(new OptModel() { Group = OptGroup.FermentIn.Code, OptAction = 0, OptType = 0, OptName = OptTankPump[1], OptCode = OptTankPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FermentIn.Code, OptAction = 0, OptType = 0, OptName = OptVlt[1], OptCode = OptVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.FermentIn.Code, OptAction = 0, OptType = 0, OptName = OptTankOut[1], OptCode = OptTankOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FermentIn.Code, OptAction = 0, OptType = 0, OptName = OptFermentIn[1], OptCode = OptFermentIn[0], Sort = sort++, });
            // OptAction 1 half, Sort 317 to 320, with OptVlt leading.
            opts.Add(new OptModel() { Group = OptGroup.FermentIn.Code, OptAction = 1, OptType = 1, OptName = OptVlt[1], OptCode = OptVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.FermentIn.Code, OptAction = 1, OptType = 1, OptName = OptTankPump[1], OptCode = OptTankPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FermentIn.Code, OptAction = 1, OptType = 1, OptName = OptTankOut[1], OptCode = OptTankOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.FermentIn.Code, OptAction = 1, OptType = 1, OptName = OptFermentIn[1], OptCode = OptFermentIn[0], Sort = sort++, });

            // Draw, Sort 321 to 328, is Reflux with OptTankDraw in place of OptTankOut;
            // OptTankBack still closes each half.
            opts.Add(new OptModel() { Group = OptGroup.Draw.Code, OptAction = 0, OptType = 0, OptName = OptTankPump[1], OptCode = OptTankPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Draw.Code, OptAction = 0, OptType = 0, OptName = OptVlt[1], OptCode = OptVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.Draw.Code, OptAction = 0, OptType = 0, OptName = OptTankDraw[1], OptCode = OptTankDraw[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Draw.Code, OptAction = 0, OptType = 0, OptName = OptTankBack[1], OptCode = OptTankBack[0], Sort = sort++, });
            // OptAction 1 half, Sort 325 to 328, with OptVlt leading.
            opts.Add(new OptModel() { Group = OptGroup.Draw.Code, OptAction = 1, OptType = 1, OptName = OptVlt[1], OptCode = OptVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.Draw.Code, OptAction = 1, OptType = 1, OptName = OptTankPump[1], OptCode = OptTankPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Draw.Code, OptAction = 1, OptType = 1, OptName = OptTankDraw[1], OptCode = OptTankDraw[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Draw.Code, OptAction = 1, OptType = 1, OptName = OptTankBack[1], OptCode = OptTankBack[0], Sort = sort++, });

            // DrawLoop, Sort 329 to 352, is Push with two substitutions. OptTankDraw takes
            // OptTankOut's third place, and OptTankLoop takes OptAscentLoop's last place.
            // OptTankLoop appears in no other group.
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 0, OptType = 0, OptName = OptTankPump[1], OptCode = OptTankPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 0, OptType = 0, OptName = OptVlt[1], OptCode = OptVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 0, OptType = 0, OptName = OptTankDraw[1], OptCode = OptTankDraw[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 0, OptType = 0, OptName = OptTankTransport[1], OptCode = OptTankTransport[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 0, OptType = 0, OptName = OptGroupLinkIn[1], OptCode = OptGroupLinkIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 0, OptType = 0, OptName = OptGroupIn[1], OptCode = OptGroupIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 0, OptType = 0, OptName = OptBranchPre[1], OptCode = OptBranchPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 0, OptType = 0, OptName = OptBranchIn[1], OptCode = OptBranchIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 0, OptType = 0, OptName = OptBranchOut[1], OptCode = OptBranchOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 0, OptType = 0, OptName = OptBranchEnd[1], OptCode = OptBranchEnd[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 0, OptType = 0, OptName = OptGroupLinkLoop[1], OptCode = OptGroupLinkLoop[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 0, OptType = 0, OptName = OptTankLoop[1], OptCode = OptTankLoop[0], Sort = sort++, });
            // OptAction 1 half, Sort 341 to 352, with OptVlt at 341 carrying the Delay and
            // OptTankLoop last at 352.
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 1, OptType = 1, OptName = OptVlt[1], OptCode = OptVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 1, OptType = 1, OptName = OptTankPump[1], OptCode = OptTankPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 1, OptType = 1, OptName = OptTankDraw[1], OptCode = OptTankDraw[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 1, OptType = 1, OptName = OptTankTransport[1], OptCode = OptTankTransport[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 1, OptType = 1, OptName = OptGroupLinkIn[1], OptCode = OptGroupLinkIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 1, OptType = 1, OptName = OptGroupIn[1], OptCode = OptGroupIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 1, OptType = 1, OptName = OptBranchPre[1], OptCode = OptBranchPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 1, OptType = 1, OptName = OptBranchIn[1], OptCode = OptBranchIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 1, OptType = 1, OptName = OptBranchOut[1], OptCode = OptBranchOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 1, OptType = 1, OptName = OptBranchEnd[1], OptCode = OptBranchEnd[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 1, OptType = 1, OptName = OptGroupLinkLoop[1], OptCode = OptGroupLinkLoop[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawLoop.Code, OptAction = 1, OptType = 1, OptName = OptTankLoop[1], OptCode = OptTankLoop[0], Sort = sort++, });


            // DrawPipe, Sort 353 to 376, differs from DrawLoop only in its last row, OptAscentLoop
            // instead of OptTankLoop. That makes it Push with OptTankDraw in place of OptTankOut.
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 0, OptType = 0, OptName = OptTankPump[1], OptCode = OptTankPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 0, OptType = 0, OptName = OptVlt[1], OptCode = OptVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 0, OptType = 0, OptName = OptTankDraw[1], OptCode = OptTankDraw[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 0, OptType = 0, OptName = OptTankTransport[1], OptCode = OptTankTransport[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 0, OptType = 0, OptName = OptGroupLinkIn[1], OptCode = OptGroupLinkIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 0, OptType = 0, OptName = OptGroupIn[1], OptCode = OptGroupIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 0, OptType = 0, OptName = OptBranchPre[1], OptCode = OptBranchPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 0, OptType = 0, OptName = OptBranchIn[1], OptCode = OptBranchIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 0, OptType = 0, OptName = OptBranchOut[1], OptCode = OptBranchOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 0, OptType = 0, OptName = OptBranchEnd[1], OptCode = OptBranchEnd[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 0, OptType = 0, OptName = OptGroupLinkLoop[1], OptCode = OptGroupLinkLoop[0], Sort = sort++, });
            // OptAscentLoop closes this half at Sort 364 and the next one at 376.
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 0, OptType = 0, OptName = OptAscentLoop[1], OptCode = OptAscentLoop[0], Sort = sort++, });
            // OptAction 1 half, Sort 365 to 376, with OptVlt leading.
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 1, OptType = 1, OptName = OptVlt[1], OptCode = OptVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 1, OptType = 1, OptName = OptTankPump[1], OptCode = OptTankPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 1, OptType = 1, OptName = OptTankDraw[1], OptCode = OptTankDraw[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 1, OptType = 1, OptName = OptTankTransport[1], OptCode = OptTankTransport[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 1, OptType = 1, OptName = OptGroupLinkIn[1], OptCode = OptGroupLinkIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 1, OptType = 1, OptName = OptGroupIn[1], OptCode = OptGroupIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 1, OptType = 1, OptName = OptBranchPre[1], OptCode = OptBranchPre[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 1, OptType = 1, OptName = OptBranchIn[1], OptCode = OptBranchIn[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 1, OptType = 1, OptName = OptBranchOut[1], OptCode = OptBranchOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 1, OptType = 1, OptName = OptBranchEnd[1], OptCode = OptBranchEnd[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 1, OptType = 1, OptName = OptGroupLinkLoop[1], OptCode = OptGroupLinkLoop[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DrawPipe.Code, OptAction = 1, OptType = 1, OptName = OptAscentLoop[1], OptCode = OptAscentLoop[0], Sort = sort++, });


            // DosingWater, Sort 377 to 384: OptDosingWaterPump, OptDosingWaterVlt, OptDosingWater,
            // OptDosingRinsing, the same layout as FermentWater.
            opts.Add(new OptModel() { Group = OptGroup.DosingWater.Code, OptAction = 0, OptType = 0, OptName = OptDosingWaterPump[1], OptCode = OptDosingWaterPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DosingWater.Code, OptAction = 0, OptType = 0, OptName = OptDosingWaterVlt[1], OptCode = OptDosingWaterVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.DosingWater.Code, OptAction = 0, OptType = 0, OptName = OptDosingWater[1], OptCode = OptDosingWater[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DosingWater.Code, OptAction = 0, OptType = 0, OptName = OptDosingRinsing[1], OptCode = OptDosingRinsing[0], Sort = sort++, });
            // OptAction 1 half, Sort 381 to 384, with OptDosingWaterVlt leading.
            opts.Add(new OptModel() { Group = OptGroup.DosingWater.Code, OptAction = 1, OptType = 1, OptName = OptDosingWaterVlt[1], OptCode = OptDosingWaterVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.DosingWater.Code, OptAction = 1, OptType = 1, OptName = OptDosingWaterPump[1], OptCode = OptDosingWaterPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DosingWater.Code, OptAction = 1, OptType = 1, OptName = OptDosingWater[1], OptCode = OptDosingWater[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.DosingWater.Code, OptAction = 1, OptType = 1, OptName = OptDosingRinsing[1], OptCode = OptDosingRinsing[0], Sort = sort++, });

            // Dredge, Sort 385 to 394, has five rows per half. It starts like Clean with
            // OptTankWaterPump and OptVltWater, then OptTankDredge, OptTankOut and OptTankRinsing.
            // OptTankDredge is used only here, while OptTankOut comes from the same array that
            // Reflux, Push and several other groups read.
            opts.Add(new OptModel() { Group = OptGroup.Dredge.Code, OptAction = 0, OptType = 0, OptName = OptTankWaterPump[1], OptCode = OptTankWaterPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Dredge.Code, OptAction = 0, OptType = 0, OptName = OptVltWater[1], OptCode = OptVltWater[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.Dredge.Code, OptAction = 0, OptType = 0, OptName = OptTankDredge[1], OptCode = OptTankDredge[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Dredge.Code, OptAction = 0, OptType = 0, OptName = OptTankOut[1], OptCode = OptTankOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Dredge.Code, OptAction = 0, OptType = 0, OptName = OptTankRinsing[1], OptCode = OptTankRinsing[0], Sort = sort++, });
            // OptAction 1 half, Sort 390 to 394, with OptVltWater at 390 carrying the Delay.
            opts.Add(new OptModel() { Group = OptGroup.Dredge.Code, OptAction = 1, OptType = 1, OptName = OptVltWater[1], OptCode = OptVltWater[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.Dredge.Code, OptAction = 1, OptType = 1, OptName = OptTankWaterPump[1], OptCode = OptTankWaterPump[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Dredge.Code, OptAction = 1, OptType = 1, OptName = OptTankDredge[1], OptCode = OptTankDredge[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Dredge.Code, OptAction = 1, OptType = 1, OptName = OptTankOut[1], OptCode = OptTankOut[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.Dredge.Code, OptAction = 1, OptType = 1, OptName = OptTankRinsing[1], OptCode = OptTankRinsing[0], Sort = sort++, });

            // OutSwitch, Sort 395 to 398, has no pump row. It holds OptVlt with Delay at 395,
            // OptField at 396, OptVlt with Delay again at 397 and OptField at 398. As the last
            // group, its final row takes the highest Sort the method hands out.
            opts.Add(new OptModel() { Group = OptGroup.OutSwitch.Code, OptAction = 0, OptType = 0, OptName = OptVlt[1], OptCode = OptVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.OutSwitch.Code, OptAction = 0, OptType = 0, OptName = OptField[1], OptCode = OptField[0], Sort = sort++, });
            opts.Add(new OptModel() { Group = OptGroup.OutSwitch.Code, OptAction = 0, OptType = 1, OptName = OptVlt[1], OptCode = OptVlt[0], Sort = sort++, Delay = 1000 });
            opts.Add(new OptModel() { Group = OptGroup.OutSwitch.Code, OptAction = 1, OptType = 1, OptName = OptField[1], OptCode = OptField[0], Sort = sort++, });
            // The whole list goes to the database in one Insertable call on the client that GetDb
            // returns. No initializer in this method sets a key or id property, so any identity a
            // row gets comes from OptModel's defaults or the database. The value ExecuteCommand
            // returns is not used.
            GetDb().Insertable(opts).ExecuteCommand();
        }
    }
}
