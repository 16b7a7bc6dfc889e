/*
 * Writes the program's two built-in language files, English and German. Each builder fills a fresh
 * LanguageAPI instance with one text for every section/key pair and then saves it. The public
 * static string fields hold the section names and key names that both builders pass to SetText, so
 * they are the shared vocabulary of the saved files. CreateAndSave runs the English builder and
 * then the German one, and each builder keeps the same order: create and load the file, set all
 * texts, save. IsDefaultLanguage tells whether an LCID is listed in DEFAULT_LANGUAGES.
 */
using System;

namespace SendClipboard.LanguageSupport
{
    /// <summary>
    /// Holds only static members, so there is no instance state. Every field is public and not
    /// readonly, so an assignment anywhere in the process changes the section names, keys, version
    /// or default list for all later calls.
    /// </summary>
    public static class CreateDefaultLanguages
    {
        /// <summary>
        /// Public and not readonly, so any code can change this value at runtime. LanguageAPI
        /// compares each file's LanguageVersion with it.
        /// </summary>
        public static float VERSION = 0.4f;
        /// <summary>
        /// Section names group the keys per form, with Common for texts that are not tied to one
        /// form. Every SetText call below passes one of these sections first, so a key is always
        /// written together with its section.
        /// </summary>
        public static String SECTION_MAINFORM = "MainForm";
        public static String SECTION_HINTFORM = "HintForm";
        public static String SECTION_AGBFORM = "AGBForm";
        public static String SECTION_UPDATEFORM = "UpdateForm";
        public static String SECTION_SHORTCUTFORM = "ShortcutForm";
        public static String SECTION_INFOFORM = "InfoForm";
        public static String SECTION_COMMON = "Common";
        /// <summary>
        /// MainForm keys. SetText receives the string value, not the field name. Renaming a field
        /// therefore changes nothing in the written files, while editing a value changes the entry
        /// name that both builders write from then on.
        /// </summary>
        public static String MAINFORM_SHORTCUT = "Shortcut";    
        public static String MAINFORM_AKTION = "Action";        
        public static String MAINFORM_TEXT_BEFEHL = "TextComand";   
        public static String MAINFORM_BENUTZERSTART = "Userstart";  
        public static String MAINFORM_VERSTECKTSTARTEN = "StartHidden"; 
        public static String MAINFORM_TRAYMINIMIEREN = "MinimizeToTray";    
        public static String MAINFORM_SHORTCUT_ALREADY_REGISTERED = "ShortcutAlreadyRegistered";    
        /// <summary>
        /// Caption recurs as a key value in all five form groups below, and Text in four of them
        /// (all but InfoForm). For example, HINTFORM_CAPTION and AGBFORM_CAPTION both equal
        /// Caption, and only the section passed alongside them tells the two entries apart.
        /// </summary>
        public static String HINTFORM_CAPTION = "Caption";
        public static String HINTFORM_TEXT = "Text";
        public static String HINTFORM_DONT_SHOW_HINT_AGAIN = "DontShowHintAgain";
        public static String AGBFORM_CAPTION = "Caption";
        public static String AGBFORM_TEXT = "Text";
        public static String UPDATEFORM_CAPTION = "Caption";
        public static String UPDATEFORM_LOCALVERSION = "LocalVersion";
        public static String UPDATEFORM_REMOTEVERSION = "RemoteVersion";
        public static String UPDATEFORM_DONT_SHOW_THIS_UPDATE_AGAIN = "DontShowThiasUpdateAgain";
        public static String UPDATEFORM_VISIT_WEBSITE = "VisitWebsite";
        public static String UPDATEFORM_TEXT = "Text";
        public static String SHORTCUTFORM_CAPTION = "Caption";
        public static String SHORTCUTFORM_TEXT = "Text";
        public static String SHORTCUTFORM_COMMAND = "Command";
        public static String INFOFORM_CAPTION = "Caption";
        public static String INFOFORM_VERSION = "Version";
        public static String INFOFORM_WEBSITE = "Website";
        public static String INFOFORM_BUY ="Buy";
        /// <summary>
        /// TestPeriod and TestPeriodOver are separate keys, so the running and expired states are
        /// worded independently, as Test period and Test period is over in the English file.
        /// </summary>
        public static String INFOFORM_TEST_PERIOD = "TestPeriod";
        public static String INFOFORM_TEST_PERIOD_OVER = "TestPeriodOver";
        public static String INFOFORM_REGISTERED = "Registered";
        public static String INFOFORM_DAYS ="Days";
        public static String INFOFORM_LICENCEKEY ="LicenceKey";
        /// <summary>
        /// Common keys hold texts that are not tied to one form: the error word, the modifier key
        /// names and the action labels. Both builders store them under SECTION_COMMON, so each is
        /// written once per language instead of once per form.
        /// </summary>
        public static String COMMON_ERROR = "Error";
        /// <summary>
        /// The modifier keys get language-specific text too. CTRL becomes Ctrl in the English file
        /// and STRG in the German one, while Win and Alt are written the same way in both.
        /// </summary>
        public static String COMMON_CTRL = "CTRL";
        public static String COMMON_WIN = "Win";
        public static String COMMON_ALT = "Alt";
        public static String COMMON_INSERT_CLIPBOARD = "InsertClipboard";
        public static String COMMON_INSERT_TEXT = "InsertText";
        public static String COMMON_START_PROGRAM = "StartProgram";
        public static String COMMON_HIDE_APP = "HideApp";
        public static String COMMON_SHOW_APP = "ShowApp";
        public static String COMMON_CLOSE = "Close";
        public static String COMMON_ACCEPT = "Accept";
        public static String COMMON_DECLINE = "Decline";
        public static String COMMON_OK = "Ok";
        public static String COMMON_CANCEL= "Cancel";

        /// <summary>
        /// LCIDs that IsDefaultLanguage accepts. The comparison is by exact integer value, so
        /// 0x0007 and 0x0407 are separate entries, and the German builder's 0x407 matches the
        /// second one. The array is public and writable, so its contents at the moment of the call
        /// decide the answer.
        /// </summary>
        public static int[] DEFAULT_LANGUAGES = { 0x0007, //german neutral
                                                  0x0407   //german
                                                  };

        /**
         * this function creates the default english and german language file
         **/
        public static void CreateAndSave()
        {
            // English is written before German. Each builder constructs its own LanguageAPI, so
            // the two share nothing but this class's static fields. An exception thrown while
            // building the English file leaves this method before the German file is created.
            CreateAndSaveEnglish();
            CreateAndSaveGerman();
        }

        /// <summary>
        /// Fills a new English language file and saves it. The steps run in a fixed order: the file
        /// is created and loaded first, then every section and key receives a text, and the save
        /// comes last.
        /// </summary>
        public static void CreateAndSaveEnglish()
        {
            // A local instance that goes out of scope when the method returns; CreateAndSaveGerman
            // constructs its own.
            LanguageAPI api = new LanguageAPI(false);
            // Called before any SetText, in the same create, fill, save order that the German
            // builder follows. The first argument is the LCID for this file, and the second is a
            // name string passed along with it.
            api.CreateAndLoadLanguageFile(0x0009, "Sample Vendor");

            //MainForm
            api.SetText(SECTION_MAINFORM, MAINFORM_SHORTCUT, "Shortcut");
            // Each block in this method sets one text for every key of its section. Across the
            // whole method every key constant of the class is set exactly once, and the German
            // builder does the same, so both files hold the same set of entries.
            api.SetText(SECTION_MAINFORM, MAINFORM_AKTION, "Action");
            api.SetText(SECTION_MAINFORM, MAINFORM_TEXT_BEFEHL, "Text/Command");
            api.SetText(SECTION_MAINFORM, MAINFORM_BENUTZERSTART, "Start with user");
            api.SetText(SECTION_MAINFORM, MAINFORM_VERSTECKTSTARTEN, "Start hidden");
            api.SetText(SECTION_MAINFORM, MAINFORM_TRAYMINIMIEREN, "Minimize to tray");
            // This text carries one {0} placeholder, and so does its German counterpart. The two
            // language files therefore hold the same placeholder under the same key.
            api.SetText(SECTION_MAINFORM, MAINFORM_SHORTCUT_ALREADY_REGISTERED, "Could not register the shortcut {0} in the system. The shotcut may already be registered in the system by another program");

            //Hintform
            api.SetText(SECTION_HINTFORM, HINTFORM_CAPTION, "Hint");
            // The English and German hint texts state the same rule about CTRL combinations. The
            // German one spells CTRL as STRG, matching the COMMON_CTRL text in that file.
            api.SetText(SECTION_HINTFORM, HINTFORM_TEXT, "CTRL+Key won't work during windows login - for example with VNC. CTRL has to be used with ALT and/or WIN+Key. Or you use only ALT/WIN + Key.");
            api.SetText(SECTION_HINTFORM, HINTFORM_DONT_SHOW_HINT_AGAIN, "Don't show this hint again");

            //AGBFORM
            api.SetText(SECTION_AGBFORM, AGBFORM_CAPTION, "AGB");
            // The terms text is one long string that uses <br> tags as line breaks. Whatever
            // displays it must interpret that markup for the paragraphs to appear separated.
            api.SetText(SECTION_AGBFORM, AGBFORM_TEXT, "Conditions<br>Terms of Service<br>§ 1 Validity, definition of terms<br>(1) Sample Vendor Software, Musterstrasse 1, 01234 Musterstadt, Germany (hereinafter: “we” or “Sample Vendor Software”) operates an online shop for digital goods on the website www.sample-vendor.example. The following general terms and conditions apply to all services between us and our customers (hereinafter: 'customer' or 'you') in the version valid at the time of the order, unless otherwise expressly agreed.<br><br>(2) “Consumer” within the meaning of these terms and conditions is any natural person who concludes a legal transaction for purposes that are predominantly neither commercial nor self-employed. 'Entrepreneur' is a natural or legal person or a legal partnership who, when concluding a legal transaction, acts in the exercise of their commercial or independent professional activity, whereby a legal partnership is a partnership that is equipped with the ability to acquire rights and enter into liabilities.<br><br>§ 2 Conclusion of contracts, storage of the contract text<br>(1) The following provisions on the conclusion of a contract apply to orders via our online shop at www.sample-vendor.example.<br><br>(2) Our product presentations on the Internet are non-binding and not a binding offer to conclude a contract.<br><br>(3) When an order is received in our online shop, the following rules apply: The customer submits a binding contract offer by successfully going through the ordering procedure provided in our online shop. The order takes place in the following steps:<br><br>Selection of digital goods,<br>Adding the products by clicking the appropriate button (e.g. 'In the shopping cart', 'In the shopping bag' or similar),<br>Checking the information in the shopping cart,<br>Calling up the order overview by clicking the corresponding button (e.g. 'Continue to checkout', 'Continue to payment', 'To order overview' or similar),<br>Entering / checking the address and contact details, selecting the payment method, confirming the terms and conditions and cancellation policy,<br>Complete the order by pressing the 'Buy now' button. This represents your binding order.<br>The contract is concluded when you receive an order confirmation from us at the specified email address within three working days.<br>(4) If the contract is concluded, the contract is concluded with Sample Vendor Software, Musterstrasse 1, 01234 Musterstadt, Germany.<br><br>(5) Before ordering, the contract data can be printed out using the browser's print function or saved electronically. The processing of the order and the transmission of all information required in connection with the conclusion of the contract, in particular the order data, the terms and conditions and the cancellation policy, is carried out by email after you have placed the order, partly automatically. We do not save the contract text after the contract is concluded.<br><br>(6) Input errors can be corrected using the usual keyboard, mouse and browser functions (e.g. the browser's »back button«). They can also be corrected by canceling the order process prematurely, closing the browser window and repeating the process.<br><br>(7) The processing of the order and the transmission of all information required in connection with the conclusion of the contract is partly automated by e-mail. You must therefore ensure that the e-mail address you have stored with us is correct, that the receipt of e-mails is technically ensured and, in particular, is not prevented by SPAM filters.<br><br>§ 3 Subject of the contract and essential characteristics of the products<br>(1) The subject of the contract in our online shop is:<br><br>The sale of digital goods, e.g. software or media downloads. The specific digital goods offered can be found on our article pages.<br>(2) The essential characteristics of the digital goods can be found in the item description.<br><br>(3) For the sale of digital products, the restrictions evident from the product description or otherwise resulting from the circumstances apply, in particular to hardware and / or software requirements for the target environment. Unless expressly agreed otherwise, the subject of the contract is only the private and commercial use of the products without the right to resell or sublicense.<br><br>§ 4 prices, shipping costs and delivery<br>(1) The prices listed in the respective offers as well as the shipping costs are total prices and include all price components including all applicable taxes.<br><br>(2) The respective purchase price must be paid prior to delivery of the product (advance payment), unless we expressly offer purchase on account. The payment methods available to you are shown under a correspondingly labeled button in the online shop or in the respective offer. Unless otherwise stated for the individual payment methods, payment claims are due for payment immediately.<br><br>(3) In addition to the prices stated, shipping costs may apply for the delivery of products, unless the respective article is shown as free of shipping costs. The shipping costs are clearly communicated to you on the offers, possibly in the shopping cart system and on the order overview.<br><br>(4) Unless clearly stated otherwise in the product description, all products offered are ready for dispatch immediately (delivery time: 1 day after receipt of payment).<br><br>§ 5 right of retention<br>(1) You can only exercise a right of retention if it concerns claims from the same contractual relationship.<br><br>§ 6 right of withdrawal<br>As a consumer, you have a right of withdrawal. This depends on ours Right of withdrawal.<br><br>§ 7 liability<br>(1) Subject to the following exceptions, our liability for breaches of contractual obligations and for tortious acts is limited to intent or gross negligence.<br><br>(2) We have unlimited liability in the event of slight negligence in the event of injury to life, limb, health or in the event of a breach of an essential contractual obligation. If we are in default with the service due to slight negligence, if the service has become impossible or if we have violated an essential contractual obligation, the liability for property and pecuniary damage attributable to it is limited for the foreseeable damage typical for the contract. An essential contractual obligation is one whose fulfillment makes the proper execution of the contract possible in the first place, the violation of which endangers the achievement of the purpose of the contract and on whose compliance you can regularly rely. This includes in particular our duty to act and to fulfill the contractually owed service, which is described in § 3.<br><br>§ 8 contract language<br>As contract language german will be available exclusively.<br><br>§ 9 Warranty<br><br>(1) The warranty is based on the statutory provisions.< br >< br > (2) In relation to entrepreneurs, the warranty period for goods delivered is 12 months.< br >< br > (3) As a consumer, you are requested to check the item / digital goods or the service provided for completeness, obvious defects and transport damage immediately upon fulfillment of the contract and to notify us and the freight forwarder of any complaints as soon as possible.If you do not comply, this will of course have no effect on your statutory warranty claims.< br >< br >§ 10 final provisions / dispute settlement<br><br>(1) German law applies.For consumers, this choice of law only applies insofar as this does not remove the protection granted by mandatory provisions of the law of the state in which the consumer is habitually resident (favourability principle).< br >< br > (2) The provisions of the UN Sales Convention expressly do not apply.< br >< br > (3) If the customer is a merchant, a legal entity under public law or a special fund under public law, the place of jurisdiction for all disputes arising from contractual relationships between the customer and the provider is the provider's registered office.<br><br>(4) The European Commission provides a platform for online dispute resolution, which you can find under https://ec.europa.eu/consumers/odr We are neither obliged nor willing to participate in a dispute settlement procedure before a consumer arbitration board.");
        
            //UpdateForm
            api.SetText(SECTION_UPDATEFORM, UPDATEFORM_CAPTION, "Update available");
            // The two version labels are stored as plain text with no placeholder, unlike the
            // MainForm shortcut message.
            api.SetText(SECTION_UPDATEFORM, UPDATEFORM_LOCALVERSION, "Your version");
            api.SetText(SECTION_UPDATEFORM, UPDATEFORM_REMOTEVERSION, "Current version");
            api.SetText(SECTION_UPDATEFORM, UPDATEFORM_DONT_SHOW_THIS_UPDATE_AGAIN, "Don't show this update again");
            api.SetText(SECTION_UPDATEFORM, UPDATEFORM_VISIT_WEBSITE, "Visit website");        
            api.SetText(SECTION_UPDATEFORM, UPDATEFORM_TEXT, "A new version is available.");        

            //ShortcutForm
            api.SetText(SECTION_SHORTCUTFORM, SHORTCUTFORM_CAPTION, "Shortcut");
            // ShortcutForm reuses the Caption and Text key values. Here Caption gets the same word
            // as MAINFORM_SHORTCUT, and the two entries stay separate only because their sections
            // differ.
            api.SetText(SECTION_SHORTCUTFORM, SHORTCUTFORM_TEXT, "Text");
            api.SetText(SECTION_SHORTCUTFORM, SHORTCUTFORM_COMMAND, "Command");

            //InfoForm
            api.SetText(SECTION_INFOFORM, INFOFORM_CAPTION, "Info");
            // The InfoForm texts are independent labels. The Days entry holds only the word, with
            // no number or placeholder in it.
            api.SetText(SECTION_INFOFORM, INFOFORM_VERSION, "Version");
            api.SetText(SECTION_INFOFORM, INFOFORM_WEBSITE, "Homepage");
            api.SetText(SECTION_INFOFORM, INFOFORM_BUY, "You can buy licences in the onlineshop");
            api.SetText(SECTION_INFOFORM, INFOFORM_TEST_PERIOD, "Test period");
            api.SetText(SECTION_INFOFORM, INFOFORM_TEST_PERIOD_OVER, "Test period is over");
            api.SetText(SECTION_INFOFORM, INFOFORM_REGISTERED, "Version is registered");
            api.SetText(SECTION_INFOFORM, INFOFORM_DAYS, "days");
            api.SetText(SECTION_INFOFORM, INFOFORM_LICENCEKEY, "Licence key");

            //Common
            api.SetText(SECTION_COMMON, COMMON_ERROR, "Error");
            // Common texts in English. Ctrl is written in mixed case here even though the key
            // value is CTRL, because the key and its displayed text are separate strings.
            api.SetText(SECTION_COMMON, COMMON_CTRL, "Ctrl");
            api.SetText(SECTION_COMMON, COMMON_WIN, "Win");
            api.SetText(SECTION_COMMON, COMMON_ALT, "Alt");
            api.SetText(SECTION_COMMON, COMMON_INSERT_CLIPBOARD, "Insert Clipboard");
            api.SetText(SECTION_COMMON, COMMON_INSERT_TEXT, "Insert Text");
            api.SetText(SECTION_COMMON, COMMON_START_PROGRAM, "Start Program");
            api.SetText(SECTION_COMMON, COMMON_HIDE_APP, "Hide SendClipboard");
            api.SetText(SECTION_COMMON, COMMON_SHOW_APP, "Show SendClipboard");
            api.SetText(SECTION_COMMON, COMMON_CLOSE, "Close");
            api.SetText(SECTION_COMMON, COMMON_ACCEPT, "Accept");
            api.SetText(SECTION_COMMON, COMMON_DECLINE, "Decline");
            api.SetText(SECTION_COMMON, COMMON_OK, "Ok");
            api.SetText(SECTION_COMMON, COMMON_CANCEL, "Cancel");                     
            // Saving is the last step, after every SetText call, so the saved file includes all
            // texts above. Nothing after this line uses the api again.
            api.SaveSelectedLanguageFile();
        }

        /// <summary>
        /// Builds the German file the same way as CreateAndSaveEnglish, with the same sections and
        /// keys in the same order; only the text values and the LCID change. A key added to one
        /// builder needs a matching SetText in the other for both files to hold it.
        /// </summary>
        public static void CreateAndSaveGerman()
        {
            LanguageAPI api = new LanguageAPI(false);
            // 0x407 is the same integer as the 0x0407 entry in DEFAULT_LANGUAGES, so
            // IsDefaultLanguage returns true for this file's LCID.
            api.CreateAndLoadLanguageFile(0x407, "Sample Vendor");

            //MainForm
            api.SetText(SECTION_MAINFORM, MAINFORM_SHORTCUT, "Shortcut");
            api.SetText(SECTION_MAINFORM, MAINFORM_AKTION, "Aktion");
            api.SetText(SECTION_MAINFORM, MAINFORM_TEXT_BEFEHL, "Text/Befehl");
            api.SetText(SECTION_MAINFORM, MAINFORM_BENUTZERSTART, "Mit Benutzer starten");
            api.SetText(SECTION_MAINFORM, MAINFORM_VERSTECKTSTARTEN, "Versteckt starten");
            api.SetText(SECTION_MAINFORM, MAINFORM_TRAYMINIMIEREN, "In den Tray minimieren");
            // Keeps the single {0} placeholder of the English text, so both files hold the same
            // placeholder under this key.
            api.SetText(SECTION_MAINFORM, MAINFORM_SHORTCUT_ALREADY_REGISTERED, "Konnte den Shortcut {0} nicht im System registrieren. Möglicherweise ist der Shortcut schon im System von einem anderen Programm registriert");

            //Hintform
            api.SetText(SECTION_HINTFORM, HINTFORM_CAPTION, "Hinweis");
            api.SetText(SECTION_HINTFORM, HINTFORM_TEXT, "Nur STRG+Taste funktioniert beim Windows Login - zum Beispiel über VNC - nicht. STRG muss hier immer in Verbindung mit ALT und/oder WIN+Taste verwendet werden. Oder Sie nutzen nur ALT/WIN+Taste.");
            api.SetText(SECTION_HINTFORM, HINTFORM_DONT_SHOW_HINT_AGAIN, "Hinweis nicht nochmal anzeigen");

            //AGBFORM
            api.SetText(SECTION_AGBFORM, AGBFORM_CAPTION, "AGB");
            // German terms text, also separated by <br> tags. Its paragraph structure follows the
            // English string, so a change to the terms has to be made in both strings.
            api.SetText(SECTION_AGBFORM, AGBFORM_TEXT, "AGB<br>Allgemeine Geschäftsbedingungen<br>§ 1 Geltung, Begriffsdefinitionen<br>(1) Sample Vendor Software, Musterstraße 1, 01234 Musterstadt, Deutschland (im Folgenden: 'wir' oder 'Sample Vendor Software') betreibt unter der Webseite www.sample-vendor.example einen Online-Shop für Digitale Güter. Die nachfolgenden allgemeinen Geschäftsbedingungen gelten für alle Leistungen zwischen uns und unseren Kunden (im Folgenden: 'Kunde' oder 'Sie') in ihrer zum Zeitpunkt der Bestellung gültigen Fassung, soweit nicht etwas anderes ausdrücklich vereinbart wurde.<br><br>(2) 'Verbraucher' im Sinne dieser Geschäftsbedingungen ist jede natürliche Person, die ein Rechtsgeschäft zu Zwecken abschließt, die überwiegend weder ihrer gewerblichen noch ihrer selbständigen beruflichen Tätigkeit zugerechnet werden können. 'Unternehmer' ist eine natürliche oder juristische Person oder eine rechtsfähige Personengesellschaft, die bei Abschluss eines Rechtsgeschäfts in Ausübung ihrer gewerblichen oder selbständigen beruflichen Tätigkeit handelt, wobei eine rechtsfähige Personengesellschaft eine Personengesellschaft ist, die mit der Fähigkeit ausgestattet ist, Rechte zu erwerben und Verbindlichkeiten einzugehen.<br><br>§ 2 Zustandekommen der Verträge, Speicherung des Vertragstextes<br>(1) Die folgenden Regelungen über den Vertragsabschluss gelten für Bestellungen über unseren Online-Shop unter www.sample-vendor.example.<br><br>(2) Unsere Produktdarstellungen im Internet sind unverbindlich und kein verbindliches Angebot zum Abschluss eines Vertrages.<br><br>(3) Bei Eingang einer Bestellung in unserem Online-Shop gelten folgende Regelungen: Der Kunde gibt ein bindendes Vertragsangebot ab, indem er die in unserem Online-Shop vorgesehene Bestellprozedur erfolgreich durchläuft. Die Bestellung erfolgt in folgenden Schritten:<br><br>Auswahl der digitalen Güter,<br>Hinzufügen der Produkte durch Anklicken des entsprechenden Buttons (z.B. 'In den Warenkorb', 'In die Einkaufstasche' o.ä.),<br>Prüfung der Angaben im Warenkorb,<br>Aufrufen der Bestellübersicht durch Anklicken des entsprechenden Buttons (z.B. 'Weiter zur Kasse', 'Weiter zur Zahlung', 'Zur Bestellübersicht' o.ä.),<br>Eingabe/Prüfung der Adress- und Kontaktdaten, Auswahl der Zahlungsart, Bestätigung der AGB und Widerrufsbelehrung,<br>Abschluss der Bestellung durch Betätigung des Buttons 'Jetzt kaufen'. Dies stellt Ihre verbindliche Bestellung dar.<br>Der Vertrag kommt zustande, indem Ihnen innerhalb von drei Werktagen an die angegebene E-Mail-Adresse eine Bestellbestätigung von uns zugeht.<br>(4) Im Falle des Vertragsschlusses kommt der Vertrag mit Sample Vendor Software, Musterstraße 1, 01234 Musterstadt, Deutschland zustande.<br><br>(5) Vor der Bestellung können die Vertragsdaten über die Druckfunktion des Browsers ausgedruckt oder elektronisch gesichert werden. Die Abwicklung der Bestellung und Übermittlung aller im Zusammenhang mit dem Vertragsschluss erforderlichen Informationen, insbesondere der Bestelldaten, der AGB und der Widerrufsbelehrung, erfolgt per E-Mail nach dem Auslösen der Bestellung durch Sie, zum Teil automatisiert. Wir speichern den Vertragstext nach Vertragsschluss nicht.<br><br>(6) Eingabefehler können mittels der üblichen Tastatur-, Maus- und Browser-Funktionen (z.B. »Zurück-Button« des Browsers) berichtigt werden. Sie können auch dadurch berichtigt werden, dass Sie den Bestellvorgang vorzeitig abbrechen, das Browserfenster schließen und den Vorgang wiederholen.<br><br>(7) Die Abwicklung der Bestellung und Übermittlung aller im Zusammenhang mit dem Vertragsschluss erforderlichen Informationen erfolgt per E-Mail zum Teil automatisiert. Sie haben deshalb sicherzustellen, dass die von Ihnen bei uns hinterlegte E-Mail-Adresse zutreffend ist, der Empfang der E-Mails technisch sichergestellt und insbesondere nicht durch SPAM-Filter verhindert wird.<br><br>§ 3 Gegenstand des Vertrages und wesentliche Merkmale der Produkte<br>(1) Bei unserem Online-Shop ist Vertragsgegenstand:<br><br>Der Verkauf von digitalen Gütern, z.B. Software oder Mediendownloads. Die konkret angebotenen digitalen Güter können Sie unseren Artikelseiten entnehmen.<br>(2) Die wesentlichen Merkmale der digitalen Güter finden sich in der Artikelbeschreibung.<br><br>(3) Für den Verkauf digitaler Produkte gelten die aus der Produktbeschreibung ersichtlichen oder sich sonst aus den Umständen ergebenden Beschränkungen, insbesondere zu Hard- und/oder Softwareanforderungen an die Zielumgebung. Wenn nicht ausdrücklich etwas anderes vereinbart ist, ist Vertragsgegenstand nur die private und gewerbliche Nutzung der Produkte ohne das Recht zur Weiterveräußerung oder Unterlizensierung.<br><br>§ 4 Preise, Versandkosten und Lieferung<br>(1) Die in den jeweiligen Angeboten angeführten Preise sowie die Versandkosten sind Gesamtpreise und beinhalten alle Preisbestandteile einschließlich aller anfallenden Steuern.<br><br>(2) Der jeweilige Kaufpreis ist vor der Lieferung des Produktes zu leisten (Vorkasse), es sei denn, wir bieten ausdrücklich den Kauf auf Rechnung an. Die Ihnen zur Verfügung stehenden Zahlungsarten sind unter einer entsprechend bezeichneten Schaltfläche im Online-Shop oder im jeweiligen Angebot ausgewiesen. Soweit bei den einzelnen Zahlungsarten nicht anders angegeben, sind die Zahlungsansprüche sofort zur Zahlung fällig.<br><br>(3) Zusätzlich zu den angegebenen Preisen können für die Lieferung von Produkten Versandkosten anfallen, sofern der jeweilige Artikel nicht als versandkostenfrei ausgewiesen ist. Die Versandkosten werden Ihnen auf den Angeboten, ggf. im Warenkorbsystem und auf der Bestellübersicht nochmals deutlich mitgeteilt.<br><br>(4) Alle angebotenen Produkte sind, sofern nicht in der Produktbeschreibung deutlich anders angegeben, sofort versandfertig (Lieferzeit: 1 Tag nach dem Eingang der Zahlung).<br><br>§ 5 Zurückbehaltungsrecht<br>(1) Ein Zurückbehaltungsrecht können Sie nur ausüben, soweit es sich um Forderungen aus demselben Vertragsverhältnis handelt.<br><br>§ 6 Widerrufsrecht<br>Als Verbraucher haben Sie ein Widerrufsrecht. Dieses richtet sich nach unserer Widerrufsbelehrung.<br><br>§ 7 Haftung<br>(1) Vorbehaltlich der nachfolgenden Ausnahmen ist unsere Haftung für vertragliche Pflichtverletzungen sowie aus unerlaubter Handlung auf Vorsatz oder grobe Fahrlässigkeit beschränkt.<br><br>(2) Wir haften bei leichter Fahrlässigkeit im Falle der Verletzung des Lebens, des Körpers, der Gesundheit oder bei Verletzung einer vertragswesentlichen Pflicht unbeschränkt. Wenn wir durch leichte Fahrlässigkeit mit der Leistung in Verzug geraten sind, wenn die Leistung unmöglich geworden ist oder wenn wir eine vertragswesentliche Pflicht verletzt haben, ist die Haftung für darauf zurückzuführende Sach- und Vermögensschäden auf den vertragstypisch vorhersehbaren Schaden begrenzt. Eine vertragswesentliche Pflicht ist eine solche, deren Erfüllung die ordnungsgemäße Durchführung des Vertrages überhaupt erst ermöglicht, deren Verletzung die Erreichung des Vertragszwecks gefährdet und auf deren Einhaltung Sie regelmäßig vertrauen dürfen. Dazu gehört insbesondere unsere Pflicht zum Tätigwerden und der Erfüllung der vertraglich geschuldeten Leistung, die in § 3 beschrieben wird.<br><br>§ 8 Vertragssprache<br>Als Vertragssprache steht ausschließlich Deutsch zur Verfügung.<br><br>§ 9 Gewährleistung<br>(1) Die Gewährleistung richtet sich nach den gesetzlichen Bestimmungen.<br><br>(2) Gegenüber Unternehmern beträgt die Gewährleistungsfrist auf gelieferte Sachen 12 Monate.<br><br>(3) Als Verbraucher werden Sie gebeten, die Sache/die digitalen Güter oder die erbrachte Dienstleistung bei Vertragserfüllung umgehend auf Vollständigkeit, offensichtliche Mängel und Transportschäden zu überprüfen und uns sowie dem Spediteur Beanstandungen schnellstmöglich mitzuteilen. Kommen Sie dem nicht nach, hat dies natürlich keine Auswirkung auf Ihre gesetzlichen Gewährleistungsansprüche.<br><br>§ 10 Schlussbestimmungen/Streitbeilegung<br>(1) Es gilt deutsches Recht. Bei Verbrauchern gilt diese Rechtswahl nur, soweit hierdurch der durch zwingende Bestimmungen des Rechts des Staates des gewöhnlichen Aufenthaltes des Verbrauchers gewährte Schutz nicht entzogen wird (Günstigkeitsprinzip).<br><br>(2) Die Bestimmungen des UN-Kaufrechts finden ausdrücklich keine Anwendung.<br><br>(3) Sofern es sich beim Kunden um einen Kaufmann, eine juristische Person des öffentlichen Rechts oder um ein öffentlich-rechtliches Sondervermögen handelt, ist Gerichtsstand für alle Streitigkeiten aus Vertragsverhältnissen zwischen dem Kunden und dem Anbieter der Sitz des Anbieters.<br><br>(4) Die Europäische Kommission stellt eine Plattform zur Online-Streitbeilegung (OS) bereit, die du unter https://ec.europa.eu/consumers/odr findest. Zur Teilnahme an einem Streitbeilegungsverfahren vor einer Verbraucherschlichtungsstelle sind wir nicht verpflichtet und nicht bereit.");
            
            //UpdateForm
            api.SetText(SECTION_UPDATEFORM, UPDATEFORM_CAPTION, "Update vorhanden");
            api.SetText(SECTION_UPDATEFORM, UPDATEFORM_LOCALVERSION, "Ihre Version");
            api.SetText(SECTION_UPDATEFORM, UPDATEFORM_REMOTEVERSION, "Aktuelle Version");
            api.SetText(SECTION_UPDATEFORM, UPDATEFORM_DONT_SHOW_THIS_UPDATE_AGAIN, "Dieses Versionsupdate nicht mehr anzeigen");
            api.SetText(SECTION_UPDATEFORM, UPDATEFORM_VISIT_WEBSITE, "Webseite besuchen");        
            api.SetText(SECTION_UPDATEFORM, UPDATEFORM_TEXT, "Es ist eine neue Version verfügbar.");        
            
            //ShortcutForm
            api.SetText(SECTION_SHORTCUTFORM, SHORTCUTFORM_CAPTION, "Shortcut");
            api.SetText(SECTION_SHORTCUTFORM, SHORTCUTFORM_TEXT, "Text");
            // Command is stored as Befehl here, the same word that the MainForm TextComand entry
            // uses in Text/Befehl.
            api.SetText(SECTION_SHORTCUTFORM, SHORTCUTFORM_COMMAND, "Befehl");

            //InfoForm
            api.SetText(SECTION_INFOFORM, INFOFORM_CAPTION, "Info");
            api.SetText(SECTION_INFOFORM, INFOFORM_VERSION, "Version");
            api.SetText(SECTION_INFOFORM, INFOFORM_WEBSITE, "Homepage");
            api.SetText(SECTION_INFOFORM, INFOFORM_BUY, "Sie können Lizenzen im Onlineshop kaufen");
            api.SetText(SECTION_INFOFORM, INFOFORM_TEST_PERIOD, "Testzeitraum");
            api.SetText(SECTION_INFOFORM, INFOFORM_TEST_PERIOD_OVER, "Testzeitraum ist abgelaufen");
            api.SetText(SECTION_INFOFORM, INFOFORM_REGISTERED, "Version ist freigeschaltet");
            api.SetText(SECTION_INFOFORM, INFOFORM_DAYS, "Tage");
            api.SetText(SECTION_INFOFORM, INFOFORM_LICENCEKEY, "Freischaltcode");

            //Common
            api.SetText(SECTION_COMMON, COMMON_ERROR, "Fehler");
            // In this file COMMON_CTRL is STRG, the German label for the control key, matching the
            // spelling in the German hint text.
            api.SetText(SECTION_COMMON, COMMON_CTRL, "STRG");
            api.SetText(SECTION_COMMON, COMMON_WIN, "Win");
            api.SetText(SECTION_COMMON, COMMON_ALT, "Alt");
            api.SetText(SECTION_COMMON, COMMON_INSERT_CLIPBOARD, "Zwischenablage einfügen");
            api.SetText(SECTION_COMMON, COMMON_INSERT_TEXT, "Vordefinierten Text einfügen");
            api.SetText(SECTION_COMMON, COMMON_START_PROGRAM, "Programm starten");
            api.SetText(SECTION_COMMON, COMMON_HIDE_APP, "SendClipboard verstecken");
            api.SetText(SECTION_COMMON, COMMON_SHOW_APP, "SendClipboard anzeigen");
            api.SetText(SECTION_COMMON, COMMON_CLOSE, "Schließen");
            api.SetText(SECTION_COMMON, COMMON_ACCEPT, "Aktzeptieren");
            api.SetText(SECTION_COMMON, COMMON_DECLINE, "Ablehnen");
            api.SetText(SECTION_COMMON, COMMON_OK, "Ok");
            api.SetText(SECTION_COMMON, COMMON_CANCEL, "Abbrechen");            
            // Saved after all German texts are set, in the same final position as in the English
            // builder.
            api.SaveSelectedLanguageFile();
        }

        /**
         * Returns true, if lcid is one of the default languages.
         **/
        public static bool IsDefaultLanguage(int LCID)
        {
            // istIn starts false, so an empty DEFAULT_LANGUAGES array gives false without entering
            // the loop.
            bool istIn = false;
            // Linear scan in array order; with the two shipped entries, at most two comparisons
            // run.
            for (int i = 0; i < DEFAULT_LANGUAGES.Length; i++)
            {
                // Exact equality with no masking. For example, 0x0407 matches at i = 1 and returns
                // true, while 0x0409 matches neither entry and returns false, and 0x0007 counts as
                // a different value from 0x0407.
                if (DEFAULT_LANGUAGES[i] == LCID)
                {
                    istIn = true;
                    // Stops at the first match, so a duplicated LCID in the array does not change
                    // the result.
                    break;
                }
            }           
            // True only when some entry equalled LCID at the time of the call.
            return istIn;
        }
    }
}
