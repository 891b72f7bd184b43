/*
 * Loads a list of parameter defaults from a line-based text file, writes that list back to a file,
 * and compares and aligns it with the parameters of an Inventor part. KonfigurationEinlesen fills
 * the list, and KonfigurationSchreiben saves the current entries through a save dialog.
 * StandardPrüfen marks each entry as new, matching or deviating, and sets the Geprüft and OK
 * state. StandardAbgleich needs that check to have run first: it creates missing user parameters
 * and corrects deviating ones for entries flagged KorrekturErforderlich. All Inventor unit
 * conversions go through the application's or the document's UnitsOfMeasure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using stdole;
using System.Windows.Forms;


namespace DradeTo.Lib
{
    /// <summary>
    /// The class is itself the list of defaults, so the read, write, check and align methods all
    /// work on the same entries in place.
    /// </summary>
    public class Parameterstandard : List<VorgabeParameter>
    {
        #region Felder

        /// <summary>
        /// Holds the file last read successfully or the target picked in the save dialog; it stays
        /// null until one of those succeeds.
        /// </summary>
        private string _FKonfigurationspfad;
        private Inventor.Application _FApplication;
        /// <summary>
        /// Set only by StandardPrüfen; StandardAbgleich throws while it is still false.
        /// </summary>
        private bool _FGeprüft;
        /// <summary>
        /// Result of the last StandardPrüfen run: true only if no entry was missing or deviating.
        /// </summary>
        private bool _FOK;
        #endregion

        #region Öffentliches

        public Parameterstandard(Inventor.Application inventorApp)
        {
            _FApplication = inventorApp;
            _FGeprüft = false;
            _FOK = false;
        }

        public bool Geprüft
        {
            get { return _FGeprüft; }
        }

        public bool OK
        {
            get { return _FOK; }

        }

        public string ParamDateiPfad
        {
            get
            {
                return _FKonfigurationspfad;
            }
        }

        #region Methoden

        /// <summary>
        /// Reads the parameters from the defined text file into the class.
        /// </summary>
        public bool KonfigurationEinlesen(Control parent, string ParamQuellDatei)
        {
            bool bAuslesen;
            string[] TrennListe;
            int iVersion = 0;

            // The list is emptied before the file is opened. If opening fails, the method returns
            // false with no message and leaves the list empty.
            this.Clear();

            System.IO.StreamReader srKonfigurationLesen;

            try
            {
                srKonfigurationLesen = new System.IO.StreamReader(ParamQuellDatei);
            }
            catch
            {
                //(Fehler, wenn Datei nicht geöffnet werden kann)

                return false;
            }


            //lädt die gesamte Textdatei in eine Liste

            List<string> sListe = new List<string>();
            string sZeile = ""; //Achtung Initial bereits auf "" setzen

            // Stops at the first null from ReadLine, which marks the end of the file, so every
            // line including empty ones ends up in sListe.
            while (sZeile != null)
            {
                sZeile = srKonfigurationLesen.ReadLine();
                if (sZeile != null) sListe.Add(sZeile);
            }
            srKonfigurationLesen.Close();


            //determination of the text file version, defines how many lines a parameter belongs to
            if (sListe.Count >= 14)
                for (int c = 5; c < sListe.Count; c++)
                    if (sListe[c] == StringResources.Lookup(36185))
                    {
                        // Records start at index 5 after five header lines. The first line equal
                        // to the marker resource closes the first record, so its distance from
                        // index 5 is the number of field lines. Example: a marker at index 13
                        // gives 13 - 5 = 8 fields plus the marker itself, which is a step of 9. A
                        // marker anywhere else, or a file with fewer than 14 lines, leaves
                        // iVersion at 0.
                        if (c - 5 == 8)
                        {
                            iVersion = 9;

                        }
                        //break on first catch
                        break;
                    }


            //failure if unsupported configuration file
            if (iVersion == 0)
            {
                // Any layout other than the nine-line one is rejected with a message before any
                // entry is added.
                MessageBox.Show(parent, "Fehler beim Einlesen der Konfigurationsdatei " + ParamQuellDatei + StringResources.Lookup(34218), "Einlesen der Parameterkonfiguration", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                return false;
            }


            //Auslesen

            for (int i = 5; i < sListe.Count; i += iVersion)
            {
                // Zero-based index of the line being read; the catch reports it. Example: with 20
                // lines, the record at 14 reads name 14 through comment 19 and fails on the type
                // at 20, so 20 is reported.
                int iLeseZeile = i;
                try
                {
                    //Übertragen in ein Parameter-Objekt für den späteren Vergleich
                    VorgabeParameter x = new VorgabeParameter();
                    {
                        // Field order within a record: name, unit, default value, key flag, export
                        // flag, comment, type name, and multi-value list. The marker line that
                        // follows is skipped by the loop step.
                        x.Name = sListe[iLeseZeile];
                        iLeseZeile++;
                        x.Einheit = sListe[iLeseZeile];
                        iLeseZeile++;
                        x.Vorgabewert = sListe[iLeseZeile];
                        iLeseZeile++;

                        // If the text is not a valid bool, the flag keeps its default of false and
                        // no error is raised. The same holds for Export below.
                        if (bool.TryParse(sListe[iLeseZeile], out bAuslesen))
                            x.Schlüssel = bAuslesen;
                        iLeseZeile++;

                        if (bool.TryParse(sListe[iLeseZeile], out bAuslesen))
                            x.Export = bAuslesen;
                        iLeseZeile++;

                        x.Kommentar = sListe[iLeseZeile];
                        iLeseZeile++;

                        x.Wertetyp = sListe[iLeseZeile];

                        // The default is first stored as raw text. For the double type it is
                        // turned into a number through Inventor's expression evaluation. For bool
                        // it is parsed, and it stays text if parsing fails. Any other type keeps
                        // the text as it is.
                        if (x.Wertetyp == typeof(double).ToString())
                            x.Vorgabewert = _FApplication.UnitsOfMeasure.GetValueFromExpression(x.Vorgabewert.ToString(), StringResources.Lookup(34073));
                        else if (x.Wertetyp == typeof(bool).ToString())
                            if (bool.TryParse(x.Vorgabewert.ToString(), out bAuslesen))
                                x.Vorgabewert = bAuslesen;

                        iLeseZeile++;

                        // scan for multivalue list

                        TrennListe = sListe[iLeseZeile].Split('|');
                        // Splitting on '|' never returns null: an empty line gives an array with
                        // one empty string. StandardAbgleich checks for exactly that before it
                        // applies a value list.
                        x.MultiValueList = TrennListe; //MultiValueListe übertragen
                        Add(x); //Objekt kopieren
                    }
                }
                catch
                {
                    // Entries read before the failing record stay in the list, but the method
                    // returns false and the stored path is not updated.
                    MessageBox.Show(parent, "Fehler beim Einlesen der Konfigurationsdatei " + ParamQuellDatei + " (siehe Zeile " + iLeseZeile.ToString(), "Einlesen der Parameterkonfiguration", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            // The path is stored only after every record has been read successfully.
            _FKonfigurationspfad = ParamQuellDatei;
            return true;
        }



        /// <summary>
        /// Writes the parameters into a text file. The name of the source document is noted in the file header.
        /// Schreibt die internen Werte in eine Konfigurationstextdatei
        /// </summary>
        public bool KonfigurationSchreiben(Inventor.Document oQuellDokument)
        {
            // The whole file is built up as one string in memory and written in a single step at
            // the end.
            string sListe;


            SaveFileDialog SpeichernDialog = new SaveFileDialog();
            SpeichernDialog.Filter = StringResources.Lookup(32916);
            SpeichernDialog.Title = StringResources.Lookup(32880);
            if (SpeichernDialog.ShowDialog() == DialogResult.OK)
            {
                // Cancelling the dialog returns false and leaves the previous path unchanged.
                _FKonfigurationspfad = SpeichernDialog.FileName;
            }
            else
            {
                return false;
            }

            // The header is made of resource text plus the target path, today's date, the current
            // time, the Inventor user name and the source document's full name, which is blank
            // when oQuellDokument is null.
            sListe = StringResources.Lookup(33765);


            /////////////////////////////////////////
            sListe += StringResources.Lookup(32792);

            //next comment line of the header: file, date, time, user
            sListe += _FKonfigurationspfad + StringResources.Lookup(33782) + System.DateTime.Today.ToShortDateString();
            sListe += StringResources.Lookup(33782) + System.DateTime.Now.ToShortTimeString() + StringResources.Lookup(33782) + _FApplication.UserName + StringResources.Lookup(33777);


            //comment line of the header: source document
            sListe += StringResources.Lookup(33619) + (oQuellDokument == null ? "" : oQuellDokument.FullDocumentName) + StringResources.Lookup(33777);
            sListe += StringResources.Lookup(33609);
            Inventor.UnitsOfMeasure oUm = _FApplication.UnitsOfMeasure;

            // Each entry is written with the same field order that KonfigurationEinlesen expects.
            // Each field ends with the same separator resource, and each record ends with a
            // closing resource.
            foreach (VorgabeParameter oParameter in this)
            {
                sListe += oParameter.Name + StringResources.Lookup(33777);
                sListe += oParameter.Einheit + StringResources.Lookup(33777);
                object oWert = oParameter.Vorgabewert;
                // A value is written with its own type's formatting only when its runtime type
                // matches Wertetyp. For doubles that means the internal number in database units,
                // written as plain text. Otherwise the else branch writes the object as it is, and
                // a null writes nothing.
                if (oParameter.Wertetyp == typeof(double).ToString() && oWert is double dWert)
                {
                    sListe += dWert.ToString() + StringResources.Lookup(33777);
                }
                else if (oParameter.Wertetyp == typeof(string).ToString() && oWert is string sWert)
                {
                    sListe += sWert + StringResources.Lookup(33777);
                }
                else if (oParameter.Wertetyp == typeof(bool).ToString() && bool.TryParse(oParameter.Vorgabewert.ToString(), out bool bWert))
                {
                    sListe += bWert.ToString() + StringResources.Lookup(33777);
                }
                else
                {
                    sListe += oWert + StringResources.Lookup(33777);
                }
                sListe += oParameter.Schlüssel.ToString() + StringResources.Lookup(33777);
                sListe += oParameter.Export.ToString() + StringResources.Lookup(33777);
                sListe += oParameter.Kommentar + StringResources.Lookup(33777);
                sListe += oParameter.Wertetyp + StringResources.Lookup(33777);


                // Value-list entries are joined with a separator resource. When there is no list,
                // the field is written empty.
                string sTrennListe = string.Empty;
                if (oParameter.MultiValueList != null)
                {
                    foreach (string sEintrag in oParameter.MultiValueList)
                    {
                        sTrennListe += sEintrag + StringResources.Lookup(33638);   //um Zeilen der Parameterliste abgegrenzt abzubilden
                    }
                }
                sListe += sTrennListe + StringResources.Lookup(33777);
                sListe += StringResources.Lookup(33541);
            }

            //Datei abspeichern

            using (System.IO.StreamWriter swKonfiguration = System.IO.File.CreateText(_FKonfigurationspfad))
            {
                // File.CreateText replaces any existing file at the chosen path.
                swKonfiguration.Write(sListe);
                swKonfiguration.Flush();
                swKonfiguration.Close();
            }
            // The chosen path is also kept in the user settings, so it is available in later
            // sessions.
            DradeTo.Properties.Settings.Default.ParamDateiPfad = _FKonfigurationspfad;
            DradeTo.Properties.Settings.Default.Save();
            return true;
        }






        /// <summary>
        /// Prüft, ob die Parameter der eingelesenen Standard-Liste im angegebenen Dokument vorhanden sind und deren Werte übereinstimmen. Dies wird in der Methode StandardAbgleich vorausgesetzt.
        /// </summary>
        public bool StandardPrüfen(Inventor.PartDocument oPartDoc)
        {
            Inventor.Parameters oEigenesParamList;
            string strStandard;
            string strParameter;
            // The document's unit settings format both sides of each comparison, so the comparison
            // is done on text, not on numbers.
            Inventor.UnitsOfMeasure oUM = oPartDoc.UnitsOfMeasure;

            oEigenesParamList = oPartDoc.ComponentDefinition.Parameters;
            // The result starts as true, and any missing or deviating entry sets it to false.
            _FOK = true;

            foreach (VorgabeParameter oParameter in this)
            {
                Inventor.Parameter oParam = null;
                try
                {
                    // The indexer throws when the document has no parameter of that name. The
                    // catch below then marks the entry as new.
                    oParam = oEigenesParamList[oParameter.Name];
                    string sText;

                    //Wert des Dokuments normieren
                    object oWert = oParam.Value;
                    // Document doubles are formatted in the parameter's own unit. The default is
                    // formatted in the unit from the file. Equal values in equal units give equal
                    // text. The same length in mm in one and in in the other gives different text,
                    // so it counts as a deviation.
                    if (oWert is double dWert)
                    {
                        strParameter = oUM.GetPreciseStringFromValue(dWert, oParam.Units);
                    }
                    else if (oWert is bool bWert)
                    {
                        strParameter = bWert.ToString();
                    }
                    else
                    {
                        sText = oWert as string;
                        if (sText != null)
                        {
                            // Any value type other than double, bool or string skips the entry.
                            // Its flags and the OK result are then left as they were.
                            strParameter = sText;
                        }
                        else
                        {
                            // Bei unbekanntem type einfach nichts annehmen

                            continue; // überspringen
                        }
                    }

                    //Vorgabewert normieren

                    if (oParameter.Wertetyp == typeof(double).ToString() && oParameter.Vorgabewert is double dStandard)
                    {
                        // The default counts as a double only if its type name says so and reading
                        // turned it into a number. A default that stayed text falls through to the
                        // string branch below.
                        strStandard = oUM.GetPreciseStringFromValue(dStandard, oParameter.Einheit);
                    }

                    else if (oParameter.Wertetyp == typeof(bool).ToString() && bool.TryParse(oParameter.Vorgabewert.ToString(), out bool bStandard))
                    {
                        strStandard = bStandard.ToString();
                    }
                    else
                    {
                        sText = oParameter.Vorgabewert as string;
                        if (sText != null)
                        {
                            strStandard = sText;
                        }
                        else
                        {
                            // Bei unbekanntem Wert 
                            continue; // überspringen
                        }
                    }

                    // Überprüfen
                    if (strStandard == strParameter)
                    {
                        // Equal text marks the entry as standard. Any difference marks it as
                        // deviating and makes the whole check fail.
                        oParameter.IstStandard = true;
                    }
                    else
                    {
                        oParameter.IstStandard = false;
                        _FOK = false;
                    }
                    // Reached only when the document has the parameter, so the entry is known not
                    // to be new.
                    oParameter.IstNeu = false;
                }
                catch
                {
                    //neuer Parameter, wenn das Dokument ihn nicht hat
                    oParameter.IstNeu = oParam == null;
                    // Any exception in this block lands here, also one raised after the lookup
                    // succeeded. In that case oParam is set and IstNeu becomes false, but the
                    // entry still counts as deviating.
                    oParameter.IstStandard = false;
                    _FOK = false;
                }
            }
            // Set even when entries failed, because it records that the check ran, not that it
            // passed.
            _FGeprüft = true;
            return _FOK;
        }


        /// <summary>
        /// Works out the differences to the target document. Deletes unused parameters (if selected in settings), corrects the parametervalues to those of the standard list.
        /// Führt das Angleichen des Zieldokument anhand der Standard-Liste aus. Fehlt ein Parameter wird er neu angelegt, Werte welcher vom Standard abweichen angepasst. Je nach gewählter Option werden bei True auch unbenutzte Parameter des Zieldokuments gelöscht.
        /// </summary>
        public bool StandardAbgleich(Inventor.PartDocument oPartDoc)
        {
            // IstNeu and IstStandard are only meaningful after StandardPrüfen, so the method
            // refuses to run before it.
            if (this.Geprüft == false)
            {
                throw new Exception(StringResources.Lookup(33446));
            }
            Inventor.Parameters oEigenesParamList = oPartDoc.ComponentDefinition.Parameters;
            bool bÄnderung = false;

            foreach (VorgabeParameter oParameter in this)
            {
                // Only entries flagged for correction are touched. The flag is cleared once the
                // entry has been created or aligned.
                if (oParameter.KorrekturErforderlich)
                {
                    if (oParameter.IstNeu)
                    {
                        //NEUANLEGEN DES PARAMETERS
                        try
                        {
                            Inventor.UserParameters oUserParamList = oEigenesParamList.UserParameters;
                            string parameterValueFormatted = null;
                            Inventor.UnitsTypeEnum einheitenart = Inventor.UnitsTypeEnum.kUnitlessUnits;
                            object oWert = oParameter.Vorgabewert;


                            // For a double default, three unit-type checks run in order on the
                            // default combined with its unit. The first one that accepts the
                            // expression formats the value in that unit. If none accepts it,
                            // parameterValueFormatted stays null and the parameter is not created.
                            if (oParameter.Wertetyp == typeof(double).ToString() && oWert is double Wert)
                            {
                                var oUM = oPartDoc.UnitsOfMeasure;

                                if (oUM.IsExpressionValid(oParameter.Vorgabewert?.ToString() + StringResources.Lookup(33374) + oParameter.Einheit, StringResources.Lookup(33368)))
                                {
                                    parameterValueFormatted = oUM.GetStringFromValue(Wert, oParameter.Einheit);
                                    einheitenart = Inventor.UnitsTypeEnum.kCentimeterLengthUnits;
                                }

                                else if (oUM.IsExpressionValid(oParameter.Vorgabewert?.ToString() + StringResources.Lookup(33374) + oParameter.Einheit, StringResources.Lookup(33371)))
                                {
                                    parameterValueFormatted = oUM.GetStringFromValue(Wert, oParameter.Einheit);
                                    einheitenart = Inventor.UnitsTypeEnum.kRadianAngleUnits;

                                }
                                else if (oUM.IsExpressionValid(oParameter.Vorgabewert?.ToString() + StringResources.Lookup(33374) + oParameter.Einheit, StringResources.Lookup(33351)))
                                {
                                    parameterValueFormatted = oUM.GetStringFromValue(Wert, oParameter.Einheit);
                                    einheitenart = Inventor.UnitsTypeEnum.kUnitlessUnits;
                                }
                            }

                            else
                            {
                                // String defaults become text parameters, and bool defaults or
                                // bool text become boolean parameters. Any other combination
                                // leaves the formatted value null.
                                string oStringWert = oParameter.Vorgabewert as string;
                                if (oParameter.Wertetyp == typeof(string).ToString() && oStringWert != null)
                                {
                                    parameterValueFormatted = oStringWert;
                                    einheitenart = Inventor.UnitsTypeEnum.kTextUnits;
                                }
                                else if (oParameter.Wertetyp == typeof(bool).ToString() && bool.TryParse(oParameter.Vorgabewert.ToString(), out bool boolValue))
                                {
                                    parameterValueFormatted = boolValue.ToString();
                                    einheitenart = Inventor.UnitsTypeEnum.kBooleanUnits;
                                }
                            }
                            // Stellen Sie sicher, dass parameterValueFormatted nicht null ist, bevor der Parameter hinzugefügt wird
                            if (parameterValueFormatted != null)
                            {

                                Inventor.UserParameter oUserParam;

                                // Doubles are added as an expression in the unit from the file.
                                // Bools are added with the stored default object, and strings with
                                // the formatted text.
                                if (oParameter.Wertetyp == typeof(double).ToString())
                                    oUserParam = oUserParamList.AddByExpression(oParameter.Name, parameterValueFormatted, oParameter.Einheit);


                                else if (oParameter.Wertetyp == typeof(bool).ToString())
                                    oUserParam = oUserParamList.AddByValue(oParameter.Name, oParameter.Vorgabewert, einheitenart);
                                else
                                    oUserParam = oUserParamList.AddByValue(oParameter.Name, parameterValueFormatted, einheitenart);

                                // A list that holds only one empty string, as read from an empty
                                // line, is not applied. The API takes the array by reference, so a
                                // local variable is passed.
                                if (oParameter.MultiValueList != null && oParameter.MultiValueList.Length > 0 && !string.IsNullOrEmpty(oParameter.MultiValueList[0]))
                                {
                                    var arrayMultiValueList = oParameter.MultiValueList;
                                    oUserParam.ExpressionList.SetExpressionList(ref arrayMultiValueList);
                                }


                                // Comment, key and export flags are set after creation because the
                                // add calls do not take them.
                                oUserParam.Comment = oParameter.Kommentar;
                                oUserParam.IsKey = oParameter.Schlüssel;
                                oUserParam.ExposedAsProperty = oParameter.Export;

                                // Creating the parameter counts as a change and clears both IstNeu
                                // and KorrekturErforderlich. A failure keeps the entry pending and
                                // only shows a message.
                                oParameter.IstNeu = false;
                                oParameter.KorrekturErforderlich = false;
                                bÄnderung = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Der Parameter " + oParameter.Name + " konnte nicht angelegt werden:\n" + ex.Message, StringResources.Lookup(35694), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        //VORHANDENEN PARAMETER ANGLEICHEN
                        Inventor.Parameter oParam = null;
                        try
                        {
                            //Parameterobjekt des Zieldokuments holen
                            oParam = oEigenesParamList[oParameter.Name];

                            //wenn nicht der Standard drin steht, ändern
                            if (!oParameter.IstStandard)
                            {
                                Inventor.UnitsOfMeasure oUM = oPartDoc.UnitsOfMeasure;
                                object oWert = oParameter.Vorgabewert;
                                // Numbers are set through Expression, booleans are assigned to
                                // Value directly, and anything else is set as the expression text.
                                if (oWert is double dWert)
                                {
                                    //der Vorgabewert steht in Datenbankeinheiten (cm, rad, ul), der Ausdruck in der Einheit des Parameters
                                    oParam.Expression = oUM.GetPreciseStringFromValue(dWert, oParameter.Einheit);

                                }
                                else if(oWert is bool bWert)
                                {
                                    oParam.Value = bWert;
                                }
                                else{
                                    oParam.Expression = oParameter.Vorgabewert.ToString();
                                }
                                oParameter.IstStandard = true;
                                oParameter.KorrekturErforderlich = false;
                                bÄnderung = true;
                            }
                            else //wenn Standardwert, Attribute nachbessern
                            {
                                // Key and export flags are copied only when the value already
                                // matched. In the correction branch above they stay as they are.
                                oParam.IsKey = oParameter.Schlüssel;
                                oParam.ExposedAsProperty = oParameter.Export;
                                oParameter.KorrekturErforderlich = false;
                                bÄnderung = true;
                            }

                            //unbenutzte Parameter löschen (wenn in den Einstellungen gewünscht)
                            if (DradeTo.Properties.Settings.Default.UngenutzteLöschen && oParam.InUse == false)
                            {
                                oParam.Delete();
                                bÄnderung = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Der Parameter " + oParameter.Name + " konnte nicht angeglichen werden:\n" + ex.Message, StringResources.Lookup(35694), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            // True if at least one parameter was created, changed or deleted. Failures show a
            // message and do not stop the loop.
            return bÄnderung;
        }
        #endregion
            #endregion Öffentliches

        }
}
