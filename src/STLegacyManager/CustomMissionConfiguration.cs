/*
 * Builds numbered copies of ship definition files for a custom mission. For each ship file name it
 * gets, it reads that file from the odf\ships folder under the given game path. It then appends a
 * line that sets basename to the name with ".odf" removed, and stores the result as
 * Custom_Player_N, Custom_Ally_N or Custom_Enemy_N in the same folder. Every overload repeats one
 * read, write-to-temp, copy-over, delete sequence per argument, and the number of arguments
 * decides how many numbered slots are refreshed. The temp files tempfile1 to tempfile10 are shared
 * by all three roles, so calls have to run one after another.
 */
using System;
using System.Text;
using System.IO;

namespace STLegacyManager
{
    /// <summary>
    /// Keeps no fields; the only state shared between calls is the set of files in the ships
    /// folder. A call's result therefore depends on what earlier calls left there. Player slots go
    /// up to 4, and ally and enemy slots up to 10. Each overload covers slots 1 through its own
    /// ship count and leaves the higher slots untouched.
    /// </summary>
    public static class CustomMissionConfiguration
    {
        /// <summary>
        /// Refreshes only Custom_Player_1. Example: with stlpath "C:\Game" and ship1 "ship_a.odf",
        /// it reads C:\Game\odf\ships\ship_a.odf. It then writes
        /// C:\Game\odf\ships\Custom_Player_1.odf with the same text, followed by a line holding one
        /// space, an empty line and basename = "ship_a". This is the only overload that puts an
        /// empty line before basename. Custom_Player_2 to 4 stay as earlier calls left them.
        /// </summary>
        public static void SetPlayer(string stlpath, string ship1)
        {
            // A null ship1 gives an empty builder here rather than an exception. The failure comes
            // one line later, when the reader path stops at the ships folder itself.
            StringBuilder ship1b = new StringBuilder(ship1);
            // StringBuilder.Replace removes every occurrence of ".odf", not just a trailing one,
            // and it is case-sensitive. So "ship_a.odf" gives "ship_a" and "x.odf.odf" gives "x",
            // while "SHIP_A.ODF" stays unchanged. A name with no extension, such as "ship_a",
            // passes through whole.
            ship1b.Replace(".odf", "");
            // ship1 is used exactly as given, extension included, as the file name under
            // stlpath\odf\ships. If that file does not exist, the constructor throws before
            // anything is written, and every Custom file keeps its old content. Encoding.Default
            // picks an encoding that depends on the runtime and system. A byte order mark at the
            // start of the file takes precedence, because this constructor checks for one.
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            // The whole file is loaded into one string, so the source can be closed before any
            // output file is opened.
            string odf1 = odf1reader.ReadToEnd();
            // The source handle is released before the temp file is created. This matters if ship1
            // is itself "tempfile1.odf": the read completes first, but the delete at the end then
            // removes that source file.
            odf1reader.Close();
            // StreamWriter(path) creates tempfile1.odf or truncates an existing one. It writes
            // with its default UTF-8 encoding, not the encoding used for reading, so characters
            // outside ASCII can end up as different bytes than in the source.
            StreamWriter player1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            // The source text is copied unchanged; nothing is parsed or removed. A basename line
            // already in the file therefore stays, and the new one is added after it.
            player1.Write(odf1);
            // A line holding a single space closes the source's last line when the file has no
            // trailing newline, so the basename line always starts on its own line. Example:
            // content ending in "mass = 5" with no newline becomes "mass = 5 " plus a line break.
            // Content that already ends in a newline gains a line with just one space.
            player1.WriteLine(" ");
            // This empty line exists only in the one-ship player overload. Files made by the two-
            // to four-ship SetPlayer overloads have the basename line straight after the space
            // line.
            player1.WriteLine("");
            // The base name goes between double quotes as it is, with no escaping of characters
            // inside it. The concatenation uses the builder's current text, after the ".odf"
            // removal.
            player1.WriteLine("basename = \"" + ship1b + "\"");
            player1.Flush();
            // The writer has to be closed before File.Copy reads the temp file. Only then has all
            // buffered text reached the file and the handle been released.
            player1.Close();
            // Overwrite is true, so an existing Custom_Player_1.odf is replaced. The target is
            // touched only after the temp file is fully written and closed. A failure while
            // reading or writing therefore leaves the previous Custom_Player_1.odf intact. If the
            // copy itself throws, for example on a read-only target, tempfile1.odf stays behind.
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Player_1.odf", true);
            // Removes the intermediate file so that only the Custom result stays in the folder.
            // This line is not reached if the copy threw.
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
        }
        /// <summary>
        /// Refreshes Custom_Player_1 and Custom_Player_2 from ship1 and ship2, in that order,
        /// through tempfile1 and tempfile2. Unlike the one-ship overload, it writes no empty line
        /// before basename, so slot 1 comes out one line shorter than after SetPlayer(stlpath,
        /// ship1). If reading ship2 fails, slot 1 has already been replaced and slot 2 keeps its
        /// earlier content.
        /// </summary>
        public static void SetPlayer(string stlpath, string ship1, string ship2)
        {
            // Each slot builds its own base name from its own argument; nothing carries over from
            // one slot to the next except reused variables.
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter player1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            player1.Write(odf1);
            player1.WriteLine(" ");
            // The basename line directly follows the space line here, with no blank line between
            // them.
            player1.WriteLine("basename = \"" + ship1b + "\"");
            player1.Flush();
            player1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Player_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            // The second block reassigns the reader, text and writer variables from the first.
            // Each earlier reader and writer has already been closed, so no handle stays open
            // across blocks.
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            // The source is reopened from disk for ship2. If ship1 and ship2 name the same file,
            // both slots get identical text and the same basename.
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            // The second slot uses tempfile2 even though tempfile1 is already deleted at this
            // point. The temp number always matches the slot number, in all three roles.
            player1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            player1.Write(odf1);
            player1.WriteLine(" ");
            player1.WriteLine("basename = \"" + ship2b + "\"");
            player1.Flush();
            player1.Close();
            // Writes slot 2. The copy happens only after the slot 1 file is complete and its temp
            // file is gone, so the slots are finished strictly one after another.
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Player_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
        }
        /// <summary>
        /// Refreshes player slots 1 to 3 from ship1, ship2 and ship3 in argument order;
        /// Custom_Player_4 is left as it was. Each block depends only on its own argument and the
        /// fixed folder. If block k fails, slots below k hold the new files and slots k and above
        /// keep the old ones.
        /// </summary>
        public static void SetPlayer(string stlpath, string ship1, string ship2, string ship3)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter player1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            player1.Write(odf1);
            player1.WriteLine(" ");
            player1.WriteLine("basename = \"" + ship1b + "\"");
            player1.Flush();
            player1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Player_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            // ship2 is read after slot 1 has been written. So if ship2 is "Custom_Player_1.odf",
            // slot 2 gets the freshly written slot 1 text plus a second basename line,
            // "Custom_Player_1".
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            player1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            player1.Write(odf1);
            player1.WriteLine(" ");
            player1.WriteLine("basename = \"" + ship2b + "\"");
            player1.Flush();
            player1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Player_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
            // Example: ship3 "ship_c.odf" gives basename "ship_c", which ends up in
            // Custom_Player_3.odf by way of tempfile3.odf.
            StringBuilder ship3b = new StringBuilder(ship3);
            ship3b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship3, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            player1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile3.odf");
            player1.Write(odf1);
            player1.WriteLine(" ");
            player1.WriteLine("basename = \"" + ship3b + "\"");
            player1.Flush();
            player1.Close();
            // The temp file for slot 3 is removed last. After a normal return, no tempfile1 to
            // tempfile3 remains from this call.
            File.Copy(stlpath + "\\odf\\ships\\tempfile3.odf", stlpath + "\\odf\\ships\\Custom_Player_3.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile3.odf");
        }
        /// <summary>
        /// Fills all four player slots; there is no player slot beyond 4. Example: SetPlayer(path,
        /// "a.odf", "b.odf", "c.odf", "d.odf") leaves Custom_Player_1 to 4 with basenames "a", "b",
        /// "c" and "d", each after that file's own content.
        /// </summary>
        public static void SetPlayer(string stlpath, string ship1, string ship2, string ship3, string ship4)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter player1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            player1.Write(odf1);
            player1.WriteLine(" ");
            player1.WriteLine("basename = \"" + ship1b + "\"");
            player1.Flush();
            player1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Player_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            player1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            player1.Write(odf1);
            player1.WriteLine(" ");
            player1.WriteLine("basename = \"" + ship2b + "\"");
            player1.Flush();
            player1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Player_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
            StringBuilder ship3b = new StringBuilder(ship3);
            ship3b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship3, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            player1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile3.odf");
            player1.Write(odf1);
            player1.WriteLine(" ");
            player1.WriteLine("basename = \"" + ship3b + "\"");
            player1.Flush();
            player1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile3.odf", stlpath + "\\odf\\ships\\Custom_Player_3.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile3.odf");
            // ship4 is handled last. A missing fourth file throws only after slots 1 to 3 have
            // already been replaced.
            StringBuilder ship4b = new StringBuilder(ship4);
            ship4b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship4, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            player1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile4.odf");
            player1.Write(odf1);
            player1.WriteLine(" ");
            player1.WriteLine("basename = \"" + ship4b + "\"");
            player1.Flush();
            player1.Close();
            // Slot 4 is the highest file any player overload writes.
            File.Copy(stlpath + "\\odf\\ships\\tempfile4.odf", stlpath + "\\odf\\ships\\Custom_Player_4.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile4.odf");
        }
        /// <summary>
        /// Refreshes only Custom_Ally_1, writing no empty line before basename, unlike SetPlayer
        /// with one ship. It goes through tempfile1.odf, the same temp file the player and enemy
        /// methods use for their first slot. Two such calls running at the same moment would
        /// therefore write into the same file.
        /// </summary>
        public static void SetAlly(string stlpath, string ship1)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            // An empty ship1 makes this path point at the ships folder itself. A StreamReader
            // cannot open that, so the call throws before any ally file changes.
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            // The temp name carries only the slot number, not the role. Ally, enemy and player
            // slot 1 all pass through the same tempfile1.odf.
            StreamWriter ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship1b + "\"");
            ally1.Flush();
            ally1.Close();
            // Replaces Custom_Ally_1.odf. Ally slots 2 to 10 are not touched, so files from an
            // earlier call with more allies stay in the folder.
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Ally_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
        }
        /// <summary>
        /// Refreshes ally slots 1 and 2 from ship1 and ship2 in order. Slots 3 to 10 keep whatever
        /// earlier calls wrote. A failure on ship2 leaves slot 1 already updated and slot 2
        /// unchanged.
        /// </summary>
        public static void SetAlly(string stlpath, string ship1, string ship2)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship1b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Ally_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            // The second source is opened only after slot 1 is fully written and its temp file
            // deleted.
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship2b + "\"");
            ally1.Flush();
            ally1.Close();
            // Writes slot 2, the last step of this overload before the temp cleanup.
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Ally_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
        }
        /// <summary>
        /// Refreshes ally slots 1 to 3 in numeric order, one read-append-copy-delete block per
        /// argument. Custom_Ally_4 and higher stay as they were. With the same file passed for all
        /// three arguments, the three slots come out identical.
        /// </summary>
        public static void SetAlly(string stlpath, string ship1, string ship2, string ship3)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship1b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Ally_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship2b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Ally_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
            StringBuilder ship3b = new StringBuilder(ship3);
            ship3b.Replace(".odf", "");
            // ship3 is looked up by its exact name, so "Ship_C.odf" and "ship_c.odf" only match
            // the same file if the file system ignores case. The basename keeps the casing as
            // given.
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship3, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile3.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship3b + "\"");
            ally1.Flush();
            ally1.Close();
            // Writes the third and final ally slot of this overload.
            File.Copy(stlpath + "\\odf\\ships\\tempfile3.odf", stlpath + "\\odf\\ships\\Custom_Ally_3.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile3.odf");
        }
        /// <summary>
        /// Refreshes ally slots 1 to 4 in argument order; slots 5 to 10 are not touched. Every
        /// block appends the space line and the basename line and nothing more, so each output is
        /// the source followed by exactly two extra lines.
        /// </summary>
        public static void SetAlly(string stlpath, string ship1, string ship2, string ship3, string ship4)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship1b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Ally_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship2b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Ally_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
            StringBuilder ship3b = new StringBuilder(ship3);
            ship3b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship3, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile3.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship3b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile3.odf", stlpath + "\\odf\\ships\\Custom_Ally_3.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile3.odf");
            StringBuilder ship4b = new StringBuilder(ship4);
            ship4b.Replace(".odf", "");
            // The fourth source is read last. If it throws, slots 1 to 3 already hold the new
            // files and tempfile4.odf has not been created yet.
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship4, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile4.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship4b + "\"");
            ally1.Flush();
            ally1.Close();
            // Overwrites Custom_Ally_4.odf. Once this copy succeeds, only the temp delete remains.
            File.Copy(stlpath + "\\odf\\ships\\tempfile4.odf", stlpath + "\\odf\\ships\\Custom_Ally_4.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile4.odf");
        }
        /// <summary>
        /// Refreshes ally slots 1 to 5 in numeric order. This is the largest ally overload whose
        /// blocks all run in ascending slot order, apart from the six- to nine-ship ones declared
        /// further down. Slots 6 to 10 keep their earlier files.
        /// </summary>
        public static void SetAlly(string stlpath, string ship1, string ship2, string ship3, string ship4, string ship5)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship1b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Ally_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship2b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Ally_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
            StringBuilder ship3b = new StringBuilder(ship3);
            ship3b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship3, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile3.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship3b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile3.odf", stlpath + "\\odf\\ships\\Custom_Ally_3.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile3.odf");
            StringBuilder ship4b = new StringBuilder(ship4);
            ship4b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship4, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile4.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship4b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile4.odf", stlpath + "\\odf\\ships\\Custom_Ally_4.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile4.odf");
            // Example: ship5 "ship_e.odf" gives basename "ship_e". Slot 5 then holds the source
            // text, a space line and basename = "ship_e".
            StringBuilder ship5b = new StringBuilder(ship5);
            ship5b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship5, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile5.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship5b + "\"");
            ally1.Flush();
            ally1.Close();
            // Writes slot 5 and then cleans up tempfile5.odf, the last temp file this overload
            // creates.
            File.Copy(stlpath + "\\odf\\ships\\tempfile5.odf", stlpath + "\\odf\\ships\\Custom_Ally_5.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile5.odf");
        }
        /// <summary>
        /// Fills all ten ally slots. The blocks run in the order 1, 2, 3, 4, 5, 10, 6, 7, 8, 9, not
        /// by number. The order only shows when something fails. If ship6 is missing,
        /// Custom_Ally_10 has already been replaced while Custom_Ally_6 to 9 keep their old
        /// content.
        /// </summary>
        public static void SetAlly(string stlpath, string ship1, string ship2, string ship3, string ship4, string ship5, string ship6, string ship7, string ship8, string ship9, string ship10)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship1b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Ally_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship2b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Ally_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
            StringBuilder ship3b = new StringBuilder(ship3);
            ship3b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship3, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile3.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship3b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile3.odf", stlpath + "\\odf\\ships\\Custom_Ally_3.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile3.odf");
            StringBuilder ship4b = new StringBuilder(ship4);
            ship4b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship4, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile4.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship4b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile4.odf", stlpath + "\\odf\\ships\\Custom_Ally_4.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile4.odf");
            StringBuilder ship5b = new StringBuilder(ship5);
            ship5b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship5, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile5.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship5b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile5.odf", stlpath + "\\odf\\ships\\Custom_Ally_5.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile5.odf");
            // Slot 10 is handled here, between slots 5 and 6, from the last argument, ship10.
            // tempfile10.odf is the only temp name with two digits.
            StringBuilder ship10b = new StringBuilder(ship10);
            ship10b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship10, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile10.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship10b + "\"");
            ally1.Flush();
            ally1.Close();
            // Replaces Custom_Ally_10.odf before any of slots 6 to 9 are touched.
            File.Copy(stlpath + "\\odf\\ships\\tempfile10.odf", stlpath + "\\odf\\ships\\Custom_Ally_10.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile10.odf");
            // Slot 6 resumes the numeric order after the slot 10 block. The remaining blocks go up
            // to slot 9.
            StringBuilder ship6b = new StringBuilder(ship6);
            ship6b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship6, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile6.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship6b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile6.odf", stlpath + "\\odf\\ships\\Custom_Ally_6.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile6.odf");
            StringBuilder ship7b = new StringBuilder(ship7);
            ship7b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship7, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile7.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship7b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile7.odf", stlpath + "\\odf\\ships\\Custom_Ally_7.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile7.odf");
            StringBuilder ship8b = new StringBuilder(ship8);
            ship8b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship8, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile8.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship8b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile8.odf", stlpath + "\\odf\\ships\\Custom_Ally_8.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile8.odf");
            // ship9 is the last source read in this overload, even though ship10 comes after it in
            // the parameter list.
            StringBuilder ship9b = new StringBuilder(ship9);
            ship9b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship9, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile9.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship9b + "\"");
            ally1.Flush();
            ally1.Close();
            // Writes slot 9, which is the final copy of the ten-ship call.
            File.Copy(stlpath + "\\odf\\ships\\tempfile9.odf", stlpath + "\\odf\\ships\\Custom_Ally_9.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile9.odf");
        }
        /// <summary>
        /// Fills ally slots 1 to 9 in plain numeric order. Custom_Ally_10 keeps whatever an earlier
        /// ten-ship call wrote, so going from ten allies to nine does not remove or reset the slot
        /// 10 file.
        /// </summary>
        public static void SetAlly(string stlpath, string ship1, string ship2, string ship3, string ship4, string ship5, string ship6, string ship7, string ship8, string ship9)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship1b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Ally_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship2b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Ally_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
            StringBuilder ship3b = new StringBuilder(ship3);
            ship3b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship3, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile3.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship3b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile3.odf", stlpath + "\\odf\\ships\\Custom_Ally_3.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile3.odf");
            StringBuilder ship4b = new StringBuilder(ship4);
            ship4b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship4, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile4.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship4b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile4.odf", stlpath + "\\odf\\ships\\Custom_Ally_4.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile4.odf");
            StringBuilder ship5b = new StringBuilder(ship5);
            ship5b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship5, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile5.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship5b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile5.odf", stlpath + "\\odf\\ships\\Custom_Ally_5.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile5.odf");
            StringBuilder ship6b = new StringBuilder(ship6);
            ship6b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship6, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile6.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship6b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile6.odf", stlpath + "\\odf\\ships\\Custom_Ally_6.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile6.odf");
            StringBuilder ship7b = new StringBuilder(ship7);
            ship7b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship7, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile7.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship7b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile7.odf", stlpath + "\\odf\\ships\\Custom_Ally_7.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile7.odf");
            StringBuilder ship8b = new StringBuilder(ship8);
            ship8b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship8, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile8.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship8b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile8.odf", stlpath + "\\odf\\ships\\Custom_Ally_8.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile8.odf");
            // The ninth source is read only after slots 1 to 8 are written, so a missing ship9
            // leaves just slot 9 with old content.
            StringBuilder ship9b = new StringBuilder(ship9);
            ship9b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship9, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile9.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship9b + "\"");
            ally1.Flush();
            ally1.Close();
            // Writes slot 9, the highest slot this overload touches.
            File.Copy(stlpath + "\\odf\\ships\\tempfile9.odf", stlpath + "\\odf\\ships\\Custom_Ally_9.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile9.odf");
        }
        /// <summary>
        /// Fills ally slots 1 to 8 in numeric order; slots 9 and 10 are not touched. Each slot gets
        /// its own temp file, tempfile1 to tempfile8, and every one is deleted right after its
        /// copy.
        /// </summary>
        public static void SetAlly(string stlpath, string ship1, string ship2, string ship3, string ship4, string ship5, string ship6, string ship7, string ship8)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship1b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Ally_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship2b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Ally_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
            StringBuilder ship3b = new StringBuilder(ship3);
            ship3b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship3, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile3.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship3b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile3.odf", stlpath + "\\odf\\ships\\Custom_Ally_3.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile3.odf");
            StringBuilder ship4b = new StringBuilder(ship4);
            ship4b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship4, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile4.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship4b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile4.odf", stlpath + "\\odf\\ships\\Custom_Ally_4.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile4.odf");
            StringBuilder ship5b = new StringBuilder(ship5);
            ship5b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship5, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile5.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship5b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile5.odf", stlpath + "\\odf\\ships\\Custom_Ally_5.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile5.odf");
            StringBuilder ship6b = new StringBuilder(ship6);
            ship6b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship6, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile6.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship6b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile6.odf", stlpath + "\\odf\\ships\\Custom_Ally_6.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile6.odf");
            StringBuilder ship7b = new StringBuilder(ship7);
            ship7b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship7, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile7.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship7b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile7.odf", stlpath + "\\odf\\ships\\Custom_Ally_7.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile7.odf");
            // Example: ship8 "ship_h.odf" gives basename "ship_h" in Custom_Ally_8.odf.
            StringBuilder ship8b = new StringBuilder(ship8);
            ship8b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship8, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile8.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship8b + "\"");
            ally1.Flush();
            ally1.Close();
            // Removing tempfile8.odf ends the call. After a normal return, none of this call's
            // temp files remain.
            File.Copy(stlpath + "\\odf\\ships\\tempfile8.odf", stlpath + "\\odf\\ships\\Custom_Ally_8.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile8.odf");
        }
        /// <summary>
        /// Fills ally slots 1 to 7 in numeric order, leaving Custom_Ally_8 to 10 as they were. The
        /// result for each slot depends only on its own argument's file at the moment that block
        /// runs.
        /// </summary>
        public static void SetAlly(string stlpath, string ship1, string ship2, string ship3, string ship4, string ship5, string ship6, string ship7)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship1b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Ally_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship2b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Ally_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
            StringBuilder ship3b = new StringBuilder(ship3);
            ship3b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship3, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile3.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship3b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile3.odf", stlpath + "\\odf\\ships\\Custom_Ally_3.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile3.odf");
            StringBuilder ship4b = new StringBuilder(ship4);
            ship4b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship4, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile4.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship4b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile4.odf", stlpath + "\\odf\\ships\\Custom_Ally_4.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile4.odf");
            StringBuilder ship5b = new StringBuilder(ship5);
            ship5b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship5, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile5.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship5b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile5.odf", stlpath + "\\odf\\ships\\Custom_Ally_5.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile5.odf");
            StringBuilder ship6b = new StringBuilder(ship6);
            ship6b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship6, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile6.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship6b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile6.odf", stlpath + "\\odf\\ships\\Custom_Ally_6.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile6.odf");
            // The seventh source is handled last. An exception here leaves slots 1 to 6 updated
            // and slot 7 unchanged.
            StringBuilder ship7b = new StringBuilder(ship7);
            ship7b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship7, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile7.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship7b + "\"");
            ally1.Flush();
            ally1.Close();
            // Writes slot 7, the highest ally slot of this overload.
            File.Copy(stlpath + "\\odf\\ships\\tempfile7.odf", stlpath + "\\odf\\ships\\Custom_Ally_7.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile7.odf");
        }
        /// <summary>
        /// Fills ally slots 1 to 6 in numeric order; Custom_Ally_7 to 10 keep their earlier files.
        /// This is the smallest of the overloads declared after the ten-ship version, and all of
        /// them run their blocks in ascending order.
        /// </summary>
        public static void SetAlly(string stlpath, string ship1, string ship2, string ship3, string ship4, string ship5, string ship6)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship1b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Ally_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship2b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Ally_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
            StringBuilder ship3b = new StringBuilder(ship3);
            ship3b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship3, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile3.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship3b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile3.odf", stlpath + "\\odf\\ships\\Custom_Ally_3.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile3.odf");
            StringBuilder ship4b = new StringBuilder(ship4);
            ship4b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship4, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile4.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship4b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile4.odf", stlpath + "\\odf\\ships\\Custom_Ally_4.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile4.odf");
            StringBuilder ship5b = new StringBuilder(ship5);
            ship5b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship5, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile5.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship5b + "\"");
            ally1.Flush();
            ally1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile5.odf", stlpath + "\\odf\\ships\\Custom_Ally_5.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile5.odf");
            // ship6 gets the same ".odf" removal as the others. A name like "ship_f.odf.bak"
            // becomes "ship_f.bak" as the basename, while the file is still read under its full
            // name.
            StringBuilder ship6b = new StringBuilder(ship6);
            ship6b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship6, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            ally1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile6.odf");
            ally1.Write(odf1);
            ally1.WriteLine(" ");
            ally1.WriteLine("basename = \"" + ship6b + "\"");
            ally1.Flush();
            ally1.Close();
            // Writes Custom_Ally_6.odf and then deletes tempfile6.odf.
            File.Copy(stlpath + "\\odf\\ships\\tempfile6.odf", stlpath + "\\odf\\ships\\Custom_Ally_6.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile6.odf");
        }
        /// <summary>
        /// Refreshes only Custom_Enemy_1 from ship1, with the same two appended lines as the ally
        /// version and no empty line. It shares tempfile1.odf with the player and ally methods, so
        /// it must not run while one of them is writing slot 1.
        /// </summary>
        public static void SetEnemy(string stlpath, string ship1)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            // Example: stlpath "C:\Game" with ship1 "ship_x.odf" reads
            // C:\Game\odf\ships\ship_x.odf. A missing file throws here, with Custom_Enemy_1
            // unchanged.
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship1b + "\"");
            enemy1.Flush();
            enemy1.Close();
            // The target name carries the enemy role and slot 1. Enemy slots 2 to 10 are left as
            // earlier calls wrote them.
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Enemy_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
        }
        /// <summary>
        /// Refreshes enemy slots 1 and 2 in order from ship1 and ship2. If the second read or write
        /// fails, slot 1 is already new and slot 2 still old. Slots 3 to 10 are not touched.
        /// </summary>
        public static void SetEnemy(string stlpath, string ship1, string ship2)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship1b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Enemy_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            // The second enemy source is opened only after slot 1's temp file has been copied and
            // deleted.
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship2b + "\"");
            enemy1.Flush();
            enemy1.Close();
            // Writes slot 2, the last of this overload.
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Enemy_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
        }
        /// <summary>
        /// Refreshes enemy slots 1 to 3 in numeric order; Custom_Enemy_4 and higher stay as they
        /// were. Passing one file three times produces three identical enemy slots.
        /// </summary>
        public static void SetEnemy(string stlpath, string ship1, string ship2, string ship3)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship1b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Enemy_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship2b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Enemy_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
            StringBuilder ship3b = new StringBuilder(ship3);
            ship3b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship3, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile3.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship3b + "\"");
            enemy1.Flush();
            enemy1.Close();
            // Writes slot 3. After this, tempfile3.odf is removed and the call returns.
            File.Copy(stlpath + "\\odf\\ships\\tempfile3.odf", stlpath + "\\odf\\ships\\Custom_Enemy_3.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile3.odf");
        }
        /// <summary>
        /// Refreshes enemy slots 1 to 4 in argument order; slots 5 to 10 are left alone. Each
        /// output is the source text followed by a space line and the basename line.
        /// </summary>
        public static void SetEnemy(string stlpath, string ship1, string ship2, string ship3, string ship4)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship1b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Enemy_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship2b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Enemy_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
            StringBuilder ship3b = new StringBuilder(ship3);
            ship3b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship3, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile3.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship3b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile3.odf", stlpath + "\\odf\\ships\\Custom_Enemy_3.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile3.odf");
            StringBuilder ship4b = new StringBuilder(ship4);
            ship4b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship4, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile4.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship4b + "\"");
            enemy1.Flush();
            enemy1.Close();
            // Writes Custom_Enemy_4.odf, the highest slot of this overload.
            File.Copy(stlpath + "\\odf\\ships\\tempfile4.odf", stlpath + "\\odf\\ships\\Custom_Enemy_4.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile4.odf");
        }
        /// <summary>
        /// Refreshes enemy slots 1 to 5 in numeric order; Custom_Enemy_6 to 10 keep their earlier
        /// content. A failure at block k leaves slots below k new and slots k and above old.
        /// </summary>
        public static void SetEnemy(string stlpath, string ship1, string ship2, string ship3, string ship4, string ship5)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship1b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Enemy_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship2b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Enemy_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
            StringBuilder ship3b = new StringBuilder(ship3);
            ship3b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship3, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile3.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship3b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile3.odf", stlpath + "\\odf\\ships\\Custom_Enemy_3.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile3.odf");
            StringBuilder ship4b = new StringBuilder(ship4);
            ship4b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship4, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile4.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship4b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile4.odf", stlpath + "\\odf\\ships\\Custom_Enemy_4.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile4.odf");
            StringBuilder ship5b = new StringBuilder(ship5);
            ship5b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship5, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile5.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship5b + "\"");
            enemy1.Flush();
            enemy1.Close();
            // Writes slot 5 and then deletes its temp file, the last one this call creates.
            File.Copy(stlpath + "\\odf\\ships\\tempfile5.odf", stlpath + "\\odf\\ships\\Custom_Enemy_5.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile5.odf");
        }
        /// <summary>
        /// Fills all ten enemy slots, in the order 1, 2, 3, 4, 5, 10, 6, 7, 8, 9. The order matters
        /// only when a block fails. Example: if ship7 cannot be read, slots 1 to 6 and slot 10
        /// already hold the new files, while slots 7 to 9 keep the old ones.
        /// </summary>
        public static void SetEnemy(string stlpath, string ship1, string ship2, string ship3, string ship4, string ship5, string ship6, string ship7, string ship8, string ship9, string ship10)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship1b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Enemy_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship2b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Enemy_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
            StringBuilder ship3b = new StringBuilder(ship3);
            ship3b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship3, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile3.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship3b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile3.odf", stlpath + "\\odf\\ships\\Custom_Enemy_3.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile3.odf");
            StringBuilder ship4b = new StringBuilder(ship4);
            ship4b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship4, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile4.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship4b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile4.odf", stlpath + "\\odf\\ships\\Custom_Enemy_4.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile4.odf");
            StringBuilder ship5b = new StringBuilder(ship5);
            ship5b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship5, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile5.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship5b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile5.odf", stlpath + "\\odf\\ships\\Custom_Enemy_5.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile5.odf");
            // Slot 10 comes right after slot 5 and takes its source from the last parameter,
            // ship10. Its temp file is tempfile10.odf.
            StringBuilder ship10b = new StringBuilder(ship10);
            ship10b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship10, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile10.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship10b + "\"");
            enemy1.Flush();
            enemy1.Close();
            // Replaces Custom_Enemy_10.odf before slots 6 to 9 are processed.
            File.Copy(stlpath + "\\odf\\ships\\tempfile10.odf", stlpath + "\\odf\\ships\\Custom_Enemy_10.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile10.odf");
            // Numeric order resumes with slot 6 and runs up to slot 9.
            StringBuilder ship6b = new StringBuilder(ship6);
            ship6b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship6, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile6.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship6b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile6.odf", stlpath + "\\odf\\ships\\Custom_Enemy_6.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile6.odf");
            StringBuilder ship7b = new StringBuilder(ship7);
            ship7b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship7, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile7.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship7b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile7.odf", stlpath + "\\odf\\ships\\Custom_Enemy_7.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile7.odf");
            StringBuilder ship8b = new StringBuilder(ship8);
            ship8b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship8, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile8.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship8b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile8.odf", stlpath + "\\odf\\ships\\Custom_Enemy_8.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile8.odf");
            StringBuilder ship9b = new StringBuilder(ship9);
            ship9b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship9, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile9.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship9b + "\"");
            enemy1.Flush();
            enemy1.Close();
            // Writes slot 9, the final copy of the ten-ship enemy call.
            File.Copy(stlpath + "\\odf\\ships\\tempfile9.odf", stlpath + "\\odf\\ships\\Custom_Enemy_9.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile9.odf");
        }
        /// <summary>
        /// Fills enemy slots 1 to 9 in numeric order. Custom_Enemy_10 is not touched, so a slot 10
        /// file written by an earlier ten-ship call stays in the folder.
        /// </summary>
        public static void SetEnemy(string stlpath, string ship1, string ship2, string ship3, string ship4, string ship5, string ship6, string ship7, string ship8, string ship9)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship1b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Enemy_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship2b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Enemy_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
            StringBuilder ship3b = new StringBuilder(ship3);
            ship3b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship3, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile3.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship3b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile3.odf", stlpath + "\\odf\\ships\\Custom_Enemy_3.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile3.odf");
            StringBuilder ship4b = new StringBuilder(ship4);
            ship4b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship4, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile4.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship4b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile4.odf", stlpath + "\\odf\\ships\\Custom_Enemy_4.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile4.odf");
            StringBuilder ship5b = new StringBuilder(ship5);
            ship5b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship5, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile5.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship5b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile5.odf", stlpath + "\\odf\\ships\\Custom_Enemy_5.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile5.odf");
            StringBuilder ship6b = new StringBuilder(ship6);
            ship6b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship6, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile6.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship6b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile6.odf", stlpath + "\\odf\\ships\\Custom_Enemy_6.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile6.odf");
            StringBuilder ship7b = new StringBuilder(ship7);
            ship7b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship7, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile7.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship7b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile7.odf", stlpath + "\\odf\\ships\\Custom_Enemy_7.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile7.odf");
            StringBuilder ship8b = new StringBuilder(ship8);
            ship8b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship8, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile8.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship8b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile8.odf", stlpath + "\\odf\\ships\\Custom_Enemy_8.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile8.odf");
            // The ninth source is read only after slots 1 to 8 are written. A missing ship9
            // changes nothing for slot 9.
            StringBuilder ship9b = new StringBuilder(ship9);
            ship9b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship9, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile9.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship9b + "\"");
            enemy1.Flush();
            enemy1.Close();
            // Writes slot 9, the highest slot this overload touches.
            File.Copy(stlpath + "\\odf\\ships\\tempfile9.odf", stlpath + "\\odf\\ships\\Custom_Enemy_9.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile9.odf");
        }
        /// <summary>
        /// Fills enemy slots 1 to 8 in numeric order; slots 9 and 10 keep their earlier files. Each
        /// block uses the temp file that matches its slot number.
        /// </summary>
        public static void SetEnemy(string stlpath, string ship1, string ship2, string ship3, string ship4, string ship5, string ship6, string ship7, string ship8)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship1b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Enemy_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship2b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Enemy_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
            StringBuilder ship3b = new StringBuilder(ship3);
            ship3b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship3, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile3.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship3b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile3.odf", stlpath + "\\odf\\ships\\Custom_Enemy_3.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile3.odf");
            StringBuilder ship4b = new StringBuilder(ship4);
            ship4b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship4, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile4.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship4b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile4.odf", stlpath + "\\odf\\ships\\Custom_Enemy_4.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile4.odf");
            StringBuilder ship5b = new StringBuilder(ship5);
            ship5b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship5, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile5.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship5b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile5.odf", stlpath + "\\odf\\ships\\Custom_Enemy_5.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile5.odf");
            StringBuilder ship6b = new StringBuilder(ship6);
            ship6b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship6, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile6.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship6b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile6.odf", stlpath + "\\odf\\ships\\Custom_Enemy_6.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile6.odf");
            StringBuilder ship7b = new StringBuilder(ship7);
            ship7b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship7, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile7.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship7b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile7.odf", stlpath + "\\odf\\ships\\Custom_Enemy_7.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile7.odf");
            StringBuilder ship8b = new StringBuilder(ship8);
            ship8b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship8, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile8.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship8b + "\"");
            enemy1.Flush();
            enemy1.Close();
            // Writes Custom_Enemy_8.odf, the last slot of this overload, before the final temp
            // cleanup.
            File.Copy(stlpath + "\\odf\\ships\\tempfile8.odf", stlpath + "\\odf\\ships\\Custom_Enemy_8.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile8.odf");
        }
        /// <summary>
        /// Fills enemy slots 1 to 7 in numeric order, leaving Custom_Enemy_8 to 10 unchanged. Each
        /// block reads its source fresh, so files changed by earlier blocks are seen by later ones.
        /// </summary>
        public static void SetEnemy(string stlpath, string ship1, string ship2, string ship3, string ship4, string ship5, string ship6, string ship7)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship1b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Enemy_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship2b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Enemy_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
            StringBuilder ship3b = new StringBuilder(ship3);
            ship3b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship3, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile3.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship3b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile3.odf", stlpath + "\\odf\\ships\\Custom_Enemy_3.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile3.odf");
            StringBuilder ship4b = new StringBuilder(ship4);
            ship4b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship4, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile4.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship4b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile4.odf", stlpath + "\\odf\\ships\\Custom_Enemy_4.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile4.odf");
            StringBuilder ship5b = new StringBuilder(ship5);
            ship5b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship5, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile5.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship5b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile5.odf", stlpath + "\\odf\\ships\\Custom_Enemy_5.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile5.odf");
            StringBuilder ship6b = new StringBuilder(ship6);
            ship6b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship6, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile6.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship6b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile6.odf", stlpath + "\\odf\\ships\\Custom_Enemy_6.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile6.odf");
            StringBuilder ship7b = new StringBuilder(ship7);
            ship7b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship7, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile7.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship7b + "\"");
            enemy1.Flush();
            enemy1.Close();
            // Writes slot 7 and then removes tempfile7.odf.
            File.Copy(stlpath + "\\odf\\ships\\tempfile7.odf", stlpath + "\\odf\\ships\\Custom_Enemy_7.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile7.odf");
        }
        /// <summary>
        /// Fills enemy slots 1 to 6 in numeric order; Custom_Enemy_7 to 10 are not touched. As in
        /// every overload, each slot is finished and its temp file deleted before the next source
        /// is opened.
        /// </summary>
        public static void SetEnemy(string stlpath, string ship1, string ship2, string ship3, string ship4, string ship5, string ship6)
        {
            StringBuilder ship1b = new StringBuilder(ship1);
            ship1b.Replace(".odf", "");
            StreamReader odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship1, Encoding.Default);
            string odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            StreamWriter enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile1.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship1b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile1.odf", stlpath + "\\odf\\ships\\Custom_Enemy_1.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile1.odf");
            StringBuilder ship2b = new StringBuilder(ship2);
            ship2b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship2, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile2.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship2b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile2.odf", stlpath + "\\odf\\ships\\Custom_Enemy_2.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile2.odf");
            StringBuilder ship3b = new StringBuilder(ship3);
            ship3b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship3, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile3.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship3b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile3.odf", stlpath + "\\odf\\ships\\Custom_Enemy_3.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile3.odf");
            StringBuilder ship4b = new StringBuilder(ship4);
            ship4b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship4, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile4.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship4b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile4.odf", stlpath + "\\odf\\ships\\Custom_Enemy_4.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile4.odf");
            StringBuilder ship5b = new StringBuilder(ship5);
            ship5b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship5, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile5.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship5b + "\"");
            enemy1.Flush();
            enemy1.Close();
            File.Copy(stlpath + "\\odf\\ships\\tempfile5.odf", stlpath + "\\odf\\ships\\Custom_Enemy_5.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile5.odf");
            // Example: ship6 "ship_z.odf" gives basename "ship_z", written into Custom_Enemy_6.odf
            // after the source text and a space line.
            StringBuilder ship6b = new StringBuilder(ship6);
            ship6b.Replace(".odf", "");
            odf1reader = new StreamReader(stlpath + "\\odf\\ships\\" + ship6, Encoding.Default);
            odf1 = odf1reader.ReadToEnd();
            odf1reader.Close();
            enemy1 = new StreamWriter(stlpath + "\\odf\\ships\\tempfile6.odf");
            enemy1.Write(odf1);
            enemy1.WriteLine(" ");
            enemy1.WriteLine("basename = \"" + ship6b + "\"");
            enemy1.Flush();
            enemy1.Close();
            // Writes the sixth and last enemy slot of this overload. A read-only
            // Custom_Enemy_6.odf would make this copy throw and leave tempfile6.odf in place.
            File.Copy(stlpath + "\\odf\\ships\\tempfile6.odf", stlpath + "\\odf\\ships\\Custom_Enemy_6.odf", true);
            File.Delete(stlpath + "\\odf\\ships\\tempfile6.odf");
        }
    }
}
