/*
 * Holds the user-interface text of the program in two string tables, labels in C and messages in
 * M. SetConstants fills them for English or German, and GetC and GetM read them back by index.
 * SetConstants must run before any lookup, since until then every slot is null. Both language
 * branches fill the same index ranges, so one index names the same item in either language, and
 * switching between them replaces every filled entry. A few entries pull values from static
 * members of the CineFrameCleaner class and from lineFeed, and some hold &1, &2 or &3 markers that
 * are returned as they stand.
 */
using System;
using System.Linq;

namespace CineFrameCleaner
{
    /// <summary>
    /// One instance carries one language at a time. The tables and the last-lookup fields belong to
    /// the instance, while lineFeed is shared by all instances.
    /// </summary>
    public class LanguageConstants
    {
        /// <summary>
        /// Appended inside C[98] and M[37] so that those texts run over two lines when shown.
        /// </summary>
        public static string lineFeed = "\r\n";   // control+ M + 0x0A. This is a new line terminator for windows files.
        /// <summary>
        /// Upper-cased copy of the code passed to SetConstants. It is set even when the code
        /// matches neither branch, so its value does not prove that the tables were filled.
        /// </summary>
        public string theLanguage;

        /// <summary>
        /// Label table with 135 slots. Both branches fill indexes 0 to 130, so 131 to 134 stay
        /// null. A new label must be added in both branches at the same index, and an index of 135
        /// or more needs a larger array, or the assignment in SetConstants throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string[] C = new string[135];
        /// <summary>
        /// Message table with 50 slots. Indexes 0 to 44 are filled in both branches and 45 to 49
        /// stay null, and new messages follow the same rules as new labels in C.
        /// </summary>
        public string[] M = new string[50];
        /// <summary>
        /// aConstant and aMessage keep the result of the latest GetC or GetM call. Each call
        /// overwrites them, so reading them later gives whichever lookup ran last.
        /// </summary>
        public string aConstant = "";
        public string aMessage = "";

        /// <summary>
        /// Returns C[aIndex]. An index outside 0 to 134 raises IndexOutOfRangeException, which is
        /// caught and turned into an empty string, while an index inside the array that was never
        /// filled returns null. For example, after SetConstants("DE"), GetC(50) gives
        /// "HilfeDE.html", GetC(200) gives "" and GetC(132) gives null.
        /// </summary>
        public string GetC(int aIndex)
        {
            try { aConstant = C[aIndex]; }
            catch (Exception) { aConstant = ""; }
            return aConstant;
        }

        /// <summary>
        /// Works like GetC on the M table. An index outside 0 to 49 gives an empty string through
        /// the caught exception, while 45 to 49, or any index read before SetConstants has run,
        /// gives null.
        /// </summary>
        public string GetM(int aIndex)
        {
            try { aMessage = M[aIndex]; }
            catch (Exception) { aMessage = ""; }
            return aMessage;
        }

        /// <summary>
        /// Fills both tables for the given code. Only "EN" and "DE", in any letter case, have
        /// branches. Any other code changes theLanguage but leaves the tables as they were, so
        /// earlier text stays and a fresh instance stays all null. A null aLang throws
        /// NullReferenceException at ToUpper, and surrounding spaces are not removed, so "EN "
        /// matches no branch.
        /// </summary>
        public void SetConstants(string aLang)
        {


            theLanguage = aLang.ToUpper();
            // The two branches are separate ifs rather than else-if, but theLanguage can equal
            // only one code, so at most one of them runs per call.
            if (theLanguage == "EN")
            {
                C[0] = "Frame Cleaner"; C[1] = "About Frame Cleaner";
                // C[2] copies the value of CineFrameCleaner.theVersion at the moment SetConstants
                // runs. A later change to that value is not seen until SetConstants is called
                // again.
                C[2] = CineFrameCleaner.theVersion; C[3] = "Copyright © 2020 - Erik Sandvold";
                C[4] = "File"; C[5] = "Functions"; C[6] = "Help";
                C[7] = "Select language"; C[8] = "Show INI content"; C[9] = "Find start file";
                C[10] = "Continue last session"; C[11] ="E x i t"; C[12] = "Help document"; C[13] = "r e t u r n";
                C[14] = "implemented"; C[15] = "not implemented"; C[16] = "English"; C[17] = "German"; C[18] = "French"; C[19] = "Spanish";
                // C[16] to C[23] name eight languages in each branch, while SetConstants fills
                // text only for the codes EN and DE.
                C[20] = "Dutch"; C[21] = "Italien"; C[22] = "Portuguese"; C[23] = "Polish"; C[24] = "Find image folder"; C[25] = "image shift";
                C[26] = "mouse position and color (RGB)"; C[27] = "X="; C[28] = "Y="; C[29] = "sel. rect. (p)"; C[30] = "no. cols / rows"; C[31] = "max color diff.";
                C[32] = "sel. rect. (o)"; C[33] = "Selected Uniform Resource Identifiers (URI)"; C[34] = "color source"; C[35] = "JPG quality"; C[36] = "b_preceeding frame";
                C[37] = "f_following frame"; C[38] = "repl. with previous"; C[39] = "repl. with following"; C[40] = "u n d o";
                C[41] = "actual : "; C[42] = "use as preceeding: "; C[43] = "use as following : "; C[44] = "Color=";
                C[45] = "selected image folder : "; C[46] = " save "; C[47] = "target type"; C[48] = "reset"; C[49] = "Frame Cleaner Help";
                // C[50] is the help document's file name, read by name through
                // CharConstnames.cHelpFile, so each language points at its own file. M[13],
                // reached through MessageIndex.iErrorInNavigateHelp, is the matching not-found
                // message.
                C[50] = "HelpEN.html"; C[51] = "set template manual"; C[52] = "test for updates"; C[53] = "image ratio = ";
                C[54] = " image shift values: "; C[55] = "top/bottom border"; C[56] = "left/right border"; C[57] = "Create AVS file (for VirtualDub)";
                // The literal markers &1 and &2 stay in the text and GetC returns them unchanged,
                // so any code showing this label has to replace them with the two numbers.
                C[58] = "number of pixels replaced = &1, image similatiry factor: &2 .";
                C[59] = "https://sandvold.example/home";
                C[60] = " now reasonably good similarity image area found.";
                C[61] = "new template pos"; C[62] = "Similarity indicator = "; C[63] = "adjust";
                C[64] = "similarity"; C[65] = "low limit"; C[66] = "std. templ."; C[67] = "apply"; C[68] = "not defined";

                C[69] = "FFMPEG video creation";
                C[70] = "Image source directory:"; C[71] = "Video target directory:";C[72] = "Video type: "; 
                C[73] = "select type"; C[74] = "r u n"; C[75] = "c a n c e l"; C[76] = "stabilize";
                C[77] = "Videocreation with FFMPEG"; C[78] = "no information so far"; C[79] = "image source directory"; C[80] = "video output directory"; C[81] = "search"; C[82] = "existing video file";
                C[83] = "video stabilization";C[84] = "video type";C[85] = "number sceme";C[86] = "input framerate";C[87] = "output framerate";C[88] = "command arguments";
                C[89] = "stabilisation of a video file";C[90] = "move-vecors evaluated";C[91] = "stabilisation completed";C[92] = "not set";C[93] = "standard quality";C[94] = "high quality";C[95] = "delete";
                // C[98] ends with lineFeed, so any text appended after it starts on a new line.
                C[96] = "selected video type: "; C[97] = "show video"; C[98] = "previous arguments:" + lineFeed; C[99] = "Be careful when editing this field,"; C[100]="obey FFMPEG rules.";
                C[101] = "Double click to apply changes."; C[102] = "Video generation started at:"; C[103] = "Video generation ended &1 at:"; C[104] = "Duration:"; C[105] = "successfully"; C[106] = "erroneously"; C[107] = "Clip stability";
                C[108] = "high"; C[109] = "medium"; C[110] = "low"; C[111] = "smooth image colors"; C[112] = "select the images to be processed !";
                C[113] = "First image"; C[114] = "Last image";C[115] = "Single image";C[116] = "smooth single image";C[117] = "smooth all images";C[118] = "View images";
                C[119] = "Image saved: "; C[120] = "Smoothing intensity";C[121] = "low";C[122] = "normal";C[123] = "strong";C[124] = "set image presentation program";
                C[125] = "Created with MS .NET 4.7.2 Framework";C[126] = "and Accord .NET 3.8.2 Framework";C[127] = "Convert from Negative to Positive (currently only black and white images)"; C[128] = "Convert single image"; C[129] = "Convert all images";
                C[130] = "convert negative images (B/W only)";


                // Messages start here. The M indexes line up between the two branches in the same
                // way as the C indexes.
                M[0] = "no folder selected !";  M[1] = "Selected image folder is : ";
                M[2] = "Image selection aborted or cancelled ! No image selected.";
                M[3] = "Selected frame is : ";
                M[4] = "CineFrame Cleaner INI Parameters";
                // The menu name is framed by CineFrameCleaner.dQ on both sides, and that value is
                // read at the moment this line runs.
                M[5] = "Select the image library and the start image via the relevant " + CineFrameCleaner.dQ + "File Menu" + CineFrameCleaner.dQ + " items!";
                M[6] = "First or last image of folder reached.";
                M[7] = "not used";
                M[8] = "Actual image successfully saved in file ";
                M[9] = "Image saving to file failed.";
                M[10] = "Jpg quality below 70. Jpg quality set to 80.";
                M[11] = "Maximum number or rectagles for image cleaning reached.";
                M[12] = "Evaluated shift: ";
                M[13] = "Helpfile not found. Check if HelpEN.html exists in the installation folder ";
                M[14] = "Image shift not yet evaluated.";
                M[15] = "Automatic shift evaluation set to ";
                M[16] = "A new version is available in the internet: ";
                M[17] = "You work with the most recent version: ";
                M[18] = "No information in the internet available or no connection to the internet!";
                M[19] = "The consecutive images are not similar enough, probably a scene change. Replace image previous of following image !";
                M[20] = "Invalid input. Only digits allowed!";
                M[21] = "Input error. Either no valid URL provided or requested image not accessible (locked by a different application ?). Try different image path.";
                M[22] = "Right mouse key used to set manually defined template area.";
                M[23] = "Manually defined compare template fully or partially outside the green search area. Select a different template!";
                M[24] = "Last processed image in actual or previous session: ";
                M[25] = "Click right mouse button to locate the template center";
                M[26] = "the yellow rectangle must be located completely inside the image.";
                M[27] = "No URL from a previous session stored. Set the startimage via <Find start file>";
                M[28] = "No selected active image found!";
                M[29] = "Actual similarity maximum = ";
                M[30] = "WARNING: No matching found in color source image. Eventually decrease similarity limit.";
                M[31] = "WARNING: More than one matching found in color source image. You may increase the similarity limit or reposition the compare rectangle position.";
                M[32] = "Compare rectangle postitioned at standard position in the image center.";
                M[33] = "URL of last processed image nor found!";
                // M[34], M[36] and M[37], like C[103], carry &1, &2 or &3 markers that GetM
                // returns as written. M[37] also splits its text with lineFeed.
                M[34] = "Subdirectory or image &1 not found!";
                M[35] = "VirtualDub invocation string to generate the video (stored in the VIDEO file) : ";
                M[36] = "Continuation image &1 not found. Probably end of image file reached !";
                M[37] = "The application &1 " + lineFeed + " or the video files &2 / &3 have not been found. ";
                M[38] = "Make sure, that the application is correctly installed and the video file has been generated !";
                M[39] = "The grey collor difference must not be larger than 60! Value set to 60!";
                M[40] = "No matching rectangle idetified !";
                M[41] = "All smoothed images successfully saved !";
                M[42] = "No valid image viewer specified. Please set the viewer-exe in the main window und FUNCTIONS !";
                M[43] = "No start image selected. Please select a start image with the System File Dialog !";
                M[44] = "All converted images successfully saved !";

            }

            // The German branch assigns exactly the indexes the English one does, C 0 to 130 and M
            // 0 to 44. Changing from EN to DE on the same instance therefore leaves no English
            // entry behind.
            if (theLanguage == "DE")
            {
                C[0] = "Schmalfilm Bilder Reiniger"; C[1] = "Über Frame Cleaner";
                C[2] = CineFrameCleaner.theVersion; C[3] = "Copyright © 2020 - Erik Sandvold";
                C[4] = "Datei"; C[5] = "Funktionen"; C[6] = "Hilfe";
                C[7] = "Ausgew. Sprache"; C[8] = "INI Datei Inhalt"; C[9] = "Startdatei setzen";
                C[10] = "Letzte Sitzung fortsetzen"; C[11] = "E n d e"; C[12] = "Hilfe Dokument"; C[13] = "z u r ü c k";
                C[14] = "implementiert"; C[15] = "nicht implementiert";
                C[16] = "Englisch"; C[17] = "Deutsch"; C[18] = "Französisch"; C[19] = "Spanisch";
                C[20] = "Holländisch"; C[21] = "Italienisch"; C[22] = "Portugiesisch"; C[23] = "Polnisch"; 
                C[24] = "ermittle Bilderordner"; C[25] = "Verschiebung";
                C[26] = "Mausposition und Farbe (RGB)"; C[27] = "X="; C[28] = "Y="; C[29] = "sel.Rechteck (p)"; C[30] = "Nr. Spalten/Zeilen"; C[31] = "max Farbdiff.";
                C[32] = "sel.Rechteck (o)"; C[33] = "Ausgewählte Uniform Resource Identifier (URI)"; C[34] = "Farbquelle"; C[35] = "JPG Qualität"; C[36] = "b_voriges Bild";
                C[37] = "f_folgendes Bild"; C[38] = "ersetzen mit Vorbild"; C[39] = "ersetzen mif Folgebild"; C[40] = "aufheben";
                C[41] = "aktuell : "; C[42] = "als vorherig: "; C[43] = "als folgend : "; C[44] = "Farbe";
                C[45] = "Ausgewählter Bilderordner = "; C[46] = "sichern"; C[47] = "Ziel Bildtyp"; C[48] = "zurück"; C[49] = "Frame Cleaner Hilfe";
                C[50] = "HilfeDE.html"; C[51] = "Template manuell"; C[52] = "auf neue Version prüfen"; C[53] = "Bildgrößenverhältnis: ";
                C[54] = "Bildverschiebung: "; C[55] = "oberer/unterer Rand"; C[56] = "linker/rechter Rand"; C[57] = "AVS Datei für VirtualDub erzeugen";
                C[58] = "Anzahl ersetzter Pixel = &1 . Gleichheitsfactor = &2 .";
                C[59] = "https://sandvold.example/home";
                C[60] = " kein ausreichend gleicher Bildbereich gefunden.";
                C[61] = "neue Templatepos."; C[62] = "Gleichheitsgrenzwert"; C[63] = "anpassen";
                // In both branches C[64] and C[65] split one label across two entries. The German
                // text breaks mid-word, so neither half is a full word on its own.
                C[64] = "Unterer Gleich-"; C[65] = "heitsgrenzwert"; C[66] = "Std. Templ."; C[67] = "wählen"; C[68] = "nicht definiert";
                C[69] = "FFMPEG Video Erzeugung";
                C[70] = "Bilder Quellenordner:"; C[71] = "Video  Zielordner:"; C[72] = "Video Typ: ";
                C[73] = "Typ wählen"; C[74] = "Ausführen"; C[75] = "Abbrechen"; C[76] = "Stabilisieren";
                C[77] = "Videoerstellung mit FFMPEG"; C[78] = "noch keine Information"; C[79] = "Bildquellenordner"; C[80] = "Videoausgabeordner"; C[81] = "suchen"; C[82] = "bestehende Videodatei";
                C[83] = "Video stabilisieren"; C[84] = "Videotyp"; C[85] = "Nummernschablone"; C[86] = "Eingabebildrate"; C[87] = "Ausgabebildrate"; C[88] = "Befehlsargumente";
                C[89] = "Stabilisierung einer Videodatei"; C[90] = "Bewegungsvektoren ermittelt"; C[91] = "Stabilisierung abgeschlossen"; C[92] = "noch nicht gesetzt !"; C[93] = "normale Qualität"; C[94] = "hohe Qualität";C[95] = "löschen";
                C[96] = "ausgewählte Videoart: "; C[97] = "Video abspielen"; C[98] = "Ursprüngliche Argumente:" + lineFeed; C[99] = "Vorsicht beim Ändern des Feldes,"; C[100] = "befolge FFMPEG Regeln.";
                C[101] = "Übernehmen durch Doppelclick."; C[102] = "Video Erzeugung gestartet um: "; C[103] = "Video Erzeugung &1 beendet um: "; C[104] = " Dauer der Erzeugung: "; C[105] = " erfolgreich "; C[106] = " fehlerhaft "; C[107] = "Clip Stabilität";
                C[108] = "hoch"; C[109] = "mittel"; C[110] = "nieder"; C[111] = "Bildfarben glätten"; C[112] = "Die zu verarbeitenden Bilder auswählen !";
                C[113] = "Erstes Bild"; C[114] = "Letztes Bild";C[115] = "Einzelbild";C[116] = "Glätte ein Einzelbild";C[117] = "Glätte alle Bilder";C[118] = "Bilder betrachten";
                C[119] = "Gesichertes Bild: "; C[120] = "Glättungsintensität";C[121] = "niedrig";C[122] = "normal";C[123] = "hoch";C[124] = "Bildpräsentationsprogramm auswählen";
                C[125] = "Erstellt mit MS .NET 4.7.2 Framework"; C[126] = "und Accord .NET 3.8.2 Framework"; C[127] = "Negativ nach Positiv umwandeln (zur Zeit nur Schwarz-Weissbilder)"; C[128] = "Konvertiere Einzelbild"; C[129] = "Konvertiere alle Bilder";
                C[130] = "Negativbilder konvertieren (nur S/W)";


                M[0] = "Kein Ordner ausgewählt !";  M[1] = "Ausgewählter Bilder-Ordner ist : ";
                M[2] = "Bildauswahl wurde abgebrochen ! Kein Bild gewählt";
                M[3] = "Ausgewähltes Bild ist : ";
                M[4] = "CineFrame Cleaner INI Parameter";
                M[5] = "Die Bilderbibliothek und das Startbild über die entsprechend " + CineFrameCleaner.dQ + "File Menu" + CineFrameCleaner.dQ + " Elemente auswählen !";
                M[6] = "Erstes oder letztes Bild des Ordners erreicht.";
                M[7] = "Letztes Bild des Ordner erreicht.";
                M[8] = "Aktuelles Bild erfolgreich gesichert in Datei ";
                M[9] = "Sicherung in Datei fehlgeschlagen !";
                M[10] = "JPG Qualität unter 70. JPG Qualität wurde auf 80 gesetzt.";
                M[11] = "Maximalanzahl der Rechtecke zur Bildreinigung erreicht.";
                M[12] = "Ermittelte Verschiebung: ";
                M[13] = "Hilfedatei nicht gefunden. Prüfen, ob Datei HilfeDE.html im Installtionsordner vorhanden ist! Installationsordenr = ";
                M[14] = "Bildsverschiebung noch nicht ermittelt.";
                M[15] = "Automatische Verschiebungsermittlung gesetzt auf ";
                M[16] = "Eine neue Version ist im Internet verfügbar: ";
                M[17] = "Sie arbeiten mit der neuesten Version: ";
                M[18] = "Keine Information im Internet vorhanden oder nicht mit dem Internet verbunden.";
                M[19] = "Aufeinanderfolgende Bilder nicht identisch genug. Möglicher Scenenwechsel. Bild durch vorhergehendes oder nachfolgendes Bild ersetzen !";
                M[20] = "Ungültige Eingabe - nur Ziffern sind zulässig !";
                M[21] = "Eingabefehler! Entweder kein gültiger Pfad oder angefordertes Bild nicht verfübar (gesperrt durch andere Anwendung ?). Anderen Pfad versuchen!";
                M[22] = "Rechte Maustaste verwendet um manuell definiertes Vergleichstemplate zu setzen.";
                M[23] = "Manuell definiertes Template vollständig oder teilweise ausserhalb des grünen Suchbereiches. Bitte ein anderes Template definieren!";
                M[24] = "Letztes bearbeitetes Bild in der aktuellen oder vorausgegangenen Sitzung: ";
                M[25] = "Rechte Maustaste klicken um Templatezentrum zu positionieren";
                M[26] = "Das gelbe Rechteck muss vollständig innerhalb des Bildes liegen.";
                M[27] = "Keine URL aus vorausgegangener Sitzung gespeichert. Startbild setzen über <Startdatei setzen>";
                M[28] = "Kein ausgewähltes aktives Bild gefunden!";
                M[29] = "Größte aktuelle Sensitivität = ";
                M[30] = "WARNUNG: Keine Gleichheit in Farbquellbild gefunden. Eventuell Gleichheitsschwellwert vermindern.";
                M[31] = "WARNUNG: Mehr als eine Gleichheit in Farbquellbild gefunden. Eventuell Gleichheitsschwellwert erhöhen oder die Vergleichsrechtecksposition neu setzen.";
                M[32] = "Vergleichsrechteck auf die Standardposition im Bildzentrum neu positioniert.";
                M[33] = "URL des letzten verarbeiteten Bildes nicht gefunden !";
                M[34] = "Unterbibliothek oder Bild &1 nicht gefunden !";
                M[35] = "VirtualDub Aufruf für die Videoerzeugung (gespeichert in der VIDEO Datei) : ";
                M[36] = "Fortsetzungsbild &1 nicht gefunden. Möglicherweise Ende der Bilderdatei erreicht !";
                M[37] = "Die Anwendung &1 " + lineFeed + " oder die Videodateien &2 / &3 wurden nicht gefunden. ";
                M[38] = "Achten Sie darauf, dass die Anwendung korrekt installiert ist und die Videodateien erzeugt worden sind !";
                M[39] = "Die maximale Grauwert-Farbdifferenz darf nicht größer als 60 sein! Wert auf 60 gesetzt!";
                M[40] = "Kein passendes Rechteck gefunden !";
                M[41] = "Alle farblich geglätteten Bilder erfolgreich gespeichert.!";
                M[42] = "Kein gültiger Bildbetrachter ist ausgewählt. Bitte den gewünschten Bildbetrachte im Hauptfenster im Menü Funktionen festlegen !";
                M[43] = "Kein Anfangsbild ausgewählt. Bitte ein Startbild wählen !";
                M[44] = "Alle konvertierten Bilder erfolgreich gespeichert !";
            }
        }

    }

    /// <summary>
    /// Indexes of the labels in LanguageConstants.C that are read by name.
    /// </summary>
    public enum CharConstnames { cHelpText = 49, cHelpFile = 50 }

    /// <summary>
    /// Indexes of the messages in LanguageConstants.M that are read by name.
    /// </summary>
    public enum MessageIndex { iErrorInNavigateHelp = 13 }
}
