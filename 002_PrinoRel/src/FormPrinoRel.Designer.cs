namespace PrinoRel
{
    partial class FormPrinoRel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrinoRel));
            this.buttonLuk = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.buttonSkivemodel = new System.Windows.Forms.Button();
            this.linkLabelStringermodelProgramdokumentation = new System.Windows.Forms.LinkLabel();
            this.linkLabelSkivemodelProgramdokumentation = new System.Windows.Forms.LinkLabel();
            this.labelProgramdokumentation = new System.Windows.Forms.Label();
            this.linkLabelSkivemodelBrugervejledning = new System.Windows.Forms.LinkLabel();
            this.linkLabelPrinoRelFAQ = new System.Windows.Forms.LinkLabel();
            this.buttonVindlast = new System.Windows.Forms.Button();
            this.buttonSoejlelaengder = new System.Windows.Forms.Button();
            this.buttonSaetningijordBallasttal = new System.Windows.Forms.Button();
            this.buttonStoebeskel = new System.Windows.Forms.Button();
            this.buttonRytmiskpersonlastDaek = new System.Windows.Forms.Button();
            this.buttonRytmiskpersonlastBjaelke = new System.Windows.Forms.Button();
            this.buttonRytmiskpersonlast = new System.Windows.Forms.Button();
            this.buttonPaelebaereevne = new System.Windows.Forms.Button();
            this.buttonPlanspaendingstilstand = new System.Windows.Forms.Button();
            this.buttonBetonvaeg = new System.Windows.Forms.Button();
            this.buttonBetontvaersnitSLS = new System.Windows.Forms.Button();
            this.buttonBetonsoejleR = new System.Windows.Forms.Button();
            this.buttonBetonsoejleC = new System.Windows.Forms.Button();
            this.buttonArmering = new System.Windows.Forms.Button();
            this.buttonStringermodel = new System.Windows.Forms.Button();
            this.labelBrugervejledninger = new System.Windows.Forms.Label();
            this.labelProgrammer = new System.Windows.Forms.Label();
            this.buttonDaekBjaelker = new System.Windows.Forms.Button();
            this.radioButtonDansk = new System.Windows.Forms.RadioButton();
            this.radioButtonEnglish = new System.Windows.Forms.RadioButton();
            this.groupBoxStatik = new System.Windows.Forms.GroupBox();
            this.groupBoxLast = new System.Windows.Forms.GroupBox();
            this.buttonVindzoner = new System.Windows.Forms.Button();
            this.buttonSneophobning = new System.Windows.Forms.Button();
            this.buttonJordVandtryk = new System.Windows.Forms.Button();
            this.groupBoxBeton = new System.Windows.Forms.GroupBox();
            this.buttonPunktfundament = new System.Windows.Forms.Button();
            this.buttonMinimumsarmering = new System.Windows.Forms.Button();
            this.buttonIndstoebtDorn = new System.Windows.Forms.Button();
            this.buttonGennemlokning = new System.Windows.Forms.Button();
            this.buttonBetontvaersnitULS = new System.Windows.Forms.Button();
            this.groupBoxFundering = new System.Windows.Forms.GroupBox();
            this.buttonDirekteFundering = new System.Windows.Forms.Button();
            this.groupBoxSteel = new System.Windows.Forms.GroupBox();
            this.buttonStaalsoejle = new System.Windows.Forms.Button();
            this.buttonLatestProjects = new System.Windows.Forms.Button();
            this.labelChat = new System.Windows.Forms.Label();
            this.linkLabelChat = new System.Windows.Forms.LinkLabel();
            this.groupBoxDiverse = new System.Windows.Forms.GroupBox();
            this.buttonHonorar = new System.Windows.Forms.Button();
            this.linkLabelPrinoRelforelementprojekterende = new System.Windows.Forms.LinkLabel();
            this.labelVersion = new System.Windows.Forms.Label();
            this.buttonStribefundament = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBoxStatik.SuspendLayout();
            this.groupBoxLast.SuspendLayout();
            this.groupBoxBeton.SuspendLayout();
            this.groupBoxFundering.SuspendLayout();
            this.groupBoxSteel.SuspendLayout();
            this.groupBoxDiverse.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonLuk
            // 
            resources.ApplyResources(this.buttonLuk, "buttonLuk");
            this.buttonLuk.Name = "buttonLuk";
            this.buttonLuk.UseVisualStyleBackColor = true;
            this.buttonLuk.Click += new System.EventHandler(this.buttonLuk_Click);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // buttonSkivemodel
            // 
            this.buttonSkivemodel.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonSkivemodel, "buttonSkivemodel");
            this.buttonSkivemodel.Name = "buttonSkivemodel";
            this.buttonSkivemodel.UseVisualStyleBackColor = true;
            this.buttonSkivemodel.Click += new System.EventHandler(this.buttonSkivemodel_Click);
            // 
            // linkLabelStringermodelProgramdokumentation
            // 
            resources.ApplyResources(this.linkLabelStringermodelProgramdokumentation, "linkLabelStringermodelProgramdokumentation");
            this.linkLabelStringermodelProgramdokumentation.Name = "linkLabelStringermodelProgramdokumentation";
            this.linkLabelStringermodelProgramdokumentation.TabStop = true;
            this.linkLabelStringermodelProgramdokumentation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelStringermodelProgramdokumentation_LinkClicked);
            // 
            // linkLabelSkivemodelProgramdokumentation
            // 
            resources.ApplyResources(this.linkLabelSkivemodelProgramdokumentation, "linkLabelSkivemodelProgramdokumentation");
            this.linkLabelSkivemodelProgramdokumentation.Name = "linkLabelSkivemodelProgramdokumentation";
            this.linkLabelSkivemodelProgramdokumentation.TabStop = true;
            this.linkLabelSkivemodelProgramdokumentation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSkivemodelProgramdokumentation_LinkClicked);
            // 
            // labelProgramdokumentation
            // 
            resources.ApplyResources(this.labelProgramdokumentation, "labelProgramdokumentation");
            this.labelProgramdokumentation.Name = "labelProgramdokumentation";
            // 
            // linkLabelSkivemodelBrugervejledning
            // 
            resources.ApplyResources(this.linkLabelSkivemodelBrugervejledning, "linkLabelSkivemodelBrugervejledning");
            this.linkLabelSkivemodelBrugervejledning.Name = "linkLabelSkivemodelBrugervejledning";
            this.linkLabelSkivemodelBrugervejledning.TabStop = true;
            this.linkLabelSkivemodelBrugervejledning.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSkivemodelBrugervejledning_LinkClicked);
            // 
            // linkLabelPrinoRelFAQ
            // 
            resources.ApplyResources(this.linkLabelPrinoRelFAQ, "linkLabelPrinoRelFAQ");
            this.linkLabelPrinoRelFAQ.Name = "linkLabelPrinoRelFAQ";
            this.linkLabelPrinoRelFAQ.TabStop = true;
            this.linkLabelPrinoRelFAQ.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPrinoRelFAQ_LinkClicked);
            // 
            // buttonVindlast
            // 
            this.buttonVindlast.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonVindlast, "buttonVindlast");
            this.buttonVindlast.Name = "buttonVindlast";
            this.buttonVindlast.UseVisualStyleBackColor = true;
            this.buttonVindlast.Click += new System.EventHandler(this.buttonVindlast_Click);
            // 
            // buttonSoejlelaengder
            // 
            this.buttonSoejlelaengder.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonSoejlelaengder, "buttonSoejlelaengder");
            this.buttonSoejlelaengder.Name = "buttonSoejlelaengder";
            this.buttonSoejlelaengder.UseVisualStyleBackColor = true;
            this.buttonSoejlelaengder.Click += new System.EventHandler(this.buttonSoejlelaengder_Click);
            // 
            // buttonSaetningijordBallasttal
            // 
            this.buttonSaetningijordBallasttal.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonSaetningijordBallasttal, "buttonSaetningijordBallasttal");
            this.buttonSaetningijordBallasttal.Name = "buttonSaetningijordBallasttal";
            this.buttonSaetningijordBallasttal.UseVisualStyleBackColor = true;
            this.buttonSaetningijordBallasttal.Click += new System.EventHandler(this.buttonSaetningijordBallasttal_Click);
            // 
            // buttonStoebeskel
            // 
            this.buttonStoebeskel.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonStoebeskel, "buttonStoebeskel");
            this.buttonStoebeskel.Name = "buttonStoebeskel";
            this.buttonStoebeskel.UseVisualStyleBackColor = true;
            this.buttonStoebeskel.Click += new System.EventHandler(this.buttonStoebeskel_Click);
            // 
            // buttonRytmiskpersonlastDaek
            // 
            this.buttonRytmiskpersonlastDaek.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonRytmiskpersonlastDaek, "buttonRytmiskpersonlastDaek");
            this.buttonRytmiskpersonlastDaek.Name = "buttonRytmiskpersonlastDaek";
            this.buttonRytmiskpersonlastDaek.UseVisualStyleBackColor = true;
            this.buttonRytmiskpersonlastDaek.Click += new System.EventHandler(this.buttonRytmiskpersonlastDaek_Click);
            // 
            // buttonRytmiskpersonlastBjaelke
            // 
            this.buttonRytmiskpersonlastBjaelke.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonRytmiskpersonlastBjaelke, "buttonRytmiskpersonlastBjaelke");
            this.buttonRytmiskpersonlastBjaelke.Name = "buttonRytmiskpersonlastBjaelke";
            this.buttonRytmiskpersonlastBjaelke.UseVisualStyleBackColor = true;
            this.buttonRytmiskpersonlastBjaelke.Click += new System.EventHandler(this.buttonRytmiskpersonlastBjaelke_Click);
            // 
            // buttonRytmiskpersonlast
            // 
            this.buttonRytmiskpersonlast.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonRytmiskpersonlast, "buttonRytmiskpersonlast");
            this.buttonRytmiskpersonlast.Name = "buttonRytmiskpersonlast";
            this.buttonRytmiskpersonlast.UseVisualStyleBackColor = true;
            this.buttonRytmiskpersonlast.Click += new System.EventHandler(this.buttonRytmiskpersonlast_Click);
            // 
            // buttonPaelebaereevne
            // 
            this.buttonPaelebaereevne.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonPaelebaereevne, "buttonPaelebaereevne");
            this.buttonPaelebaereevne.Name = "buttonPaelebaereevne";
            this.buttonPaelebaereevne.UseVisualStyleBackColor = true;
            this.buttonPaelebaereevne.Click += new System.EventHandler(this.buttonPaelebaereevne_Click);
            // 
            // buttonPlanspaendingstilstand
            // 
            this.buttonPlanspaendingstilstand.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonPlanspaendingstilstand, "buttonPlanspaendingstilstand");
            this.buttonPlanspaendingstilstand.Name = "buttonPlanspaendingstilstand";
            this.buttonPlanspaendingstilstand.UseVisualStyleBackColor = true;
            this.buttonPlanspaendingstilstand.Click += new System.EventHandler(this.buttonPlanspaendingstilstand_Click);
            // 
            // buttonBetonvaeg
            // 
            this.buttonBetonvaeg.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonBetonvaeg, "buttonBetonvaeg");
            this.buttonBetonvaeg.Name = "buttonBetonvaeg";
            this.buttonBetonvaeg.UseVisualStyleBackColor = true;
            this.buttonBetonvaeg.Click += new System.EventHandler(this.buttonBetonvaeg_Click);
            // 
            // buttonBetontvaersnitSLS
            // 
            this.buttonBetontvaersnitSLS.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonBetontvaersnitSLS, "buttonBetontvaersnitSLS");
            this.buttonBetontvaersnitSLS.Name = "buttonBetontvaersnitSLS";
            this.buttonBetontvaersnitSLS.UseVisualStyleBackColor = true;
            this.buttonBetontvaersnitSLS.Click += new System.EventHandler(this.buttonBetontvaersnitSLS_Click);
            // 
            // buttonBetonsoejleR
            // 
            this.buttonBetonsoejleR.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonBetonsoejleR, "buttonBetonsoejleR");
            this.buttonBetonsoejleR.Name = "buttonBetonsoejleR";
            this.buttonBetonsoejleR.UseVisualStyleBackColor = true;
            this.buttonBetonsoejleR.Click += new System.EventHandler(this.buttonBetonsoejleR_Click);
            // 
            // buttonBetonsoejleC
            // 
            this.buttonBetonsoejleC.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonBetonsoejleC, "buttonBetonsoejleC");
            this.buttonBetonsoejleC.Name = "buttonBetonsoejleC";
            this.buttonBetonsoejleC.UseVisualStyleBackColor = true;
            this.buttonBetonsoejleC.Click += new System.EventHandler(this.buttonBetonsoejleC_Click);
            // 
            // buttonArmering
            // 
            this.buttonArmering.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonArmering, "buttonArmering");
            this.buttonArmering.Name = "buttonArmering";
            this.buttonArmering.UseVisualStyleBackColor = true;
            this.buttonArmering.Click += new System.EventHandler(this.buttonArmering_Click);
            // 
            // buttonStringermodel
            // 
            this.buttonStringermodel.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonStringermodel, "buttonStringermodel");
            this.buttonStringermodel.Name = "buttonStringermodel";
            this.buttonStringermodel.UseVisualStyleBackColor = true;
            this.buttonStringermodel.Click += new System.EventHandler(this.buttonStringermodel_Click);
            // 
            // labelBrugervejledninger
            // 
            resources.ApplyResources(this.labelBrugervejledninger, "labelBrugervejledninger");
            this.labelBrugervejledninger.Name = "labelBrugervejledninger";
            // 
            // labelProgrammer
            // 
            resources.ApplyResources(this.labelProgrammer, "labelProgrammer");
            this.labelProgrammer.Name = "labelProgrammer";
            // 
            // buttonDaekBjaelker
            // 
            this.buttonDaekBjaelker.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonDaekBjaelker, "buttonDaekBjaelker");
            this.buttonDaekBjaelker.Name = "buttonDaekBjaelker";
            this.buttonDaekBjaelker.UseVisualStyleBackColor = true;
            this.buttonDaekBjaelker.Click += new System.EventHandler(this.buttonDaekBjaelker_Click);
            // 
            // radioButtonDansk
            // 
            resources.ApplyResources(this.radioButtonDansk, "radioButtonDansk");
            this.radioButtonDansk.Checked = true;
            this.radioButtonDansk.Name = "radioButtonDansk";
            this.radioButtonDansk.TabStop = true;
            this.radioButtonDansk.UseVisualStyleBackColor = true;
            this.radioButtonDansk.CheckedChanged += new System.EventHandler(this.radioButtonDansk_CheckedChanged);
            // 
            // radioButtonEnglish
            // 
            resources.ApplyResources(this.radioButtonEnglish, "radioButtonEnglish");
            this.radioButtonEnglish.Name = "radioButtonEnglish";
            this.radioButtonEnglish.UseVisualStyleBackColor = true;
            this.radioButtonEnglish.CheckedChanged += new System.EventHandler(this.radioButtonEnglish_CheckedChanged);
            // 
            // groupBoxStatik
            // 
            this.groupBoxStatik.Controls.Add(this.buttonSkivemodel);
            this.groupBoxStatik.Controls.Add(this.buttonDaekBjaelker);
            this.groupBoxStatik.Controls.Add(this.buttonStringermodel);
            resources.ApplyResources(this.groupBoxStatik, "groupBoxStatik");
            this.groupBoxStatik.Name = "groupBoxStatik";
            this.groupBoxStatik.TabStop = false;
            // 
            // groupBoxLast
            // 
            this.groupBoxLast.Controls.Add(this.buttonVindzoner);
            this.groupBoxLast.Controls.Add(this.buttonSneophobning);
            this.groupBoxLast.Controls.Add(this.buttonJordVandtryk);
            this.groupBoxLast.Controls.Add(this.buttonRytmiskpersonlastBjaelke);
            this.groupBoxLast.Controls.Add(this.buttonRytmiskpersonlast);
            this.groupBoxLast.Controls.Add(this.buttonRytmiskpersonlastDaek);
            this.groupBoxLast.Controls.Add(this.buttonVindlast);
            resources.ApplyResources(this.groupBoxLast, "groupBoxLast");
            this.groupBoxLast.Name = "groupBoxLast";
            this.groupBoxLast.TabStop = false;
            // 
            // buttonVindzoner
            // 
            this.buttonVindzoner.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonVindzoner, "buttonVindzoner");
            this.buttonVindzoner.Name = "buttonVindzoner";
            this.buttonVindzoner.UseVisualStyleBackColor = true;
            this.buttonVindzoner.Click += new System.EventHandler(this.buttonVindzoner_Click);
            // 
            // buttonSneophobning
            // 
            this.buttonSneophobning.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonSneophobning, "buttonSneophobning");
            this.buttonSneophobning.Name = "buttonSneophobning";
            this.buttonSneophobning.UseVisualStyleBackColor = true;
            this.buttonSneophobning.Click += new System.EventHandler(this.buttonSneophobning_Click);
            // 
            // buttonJordVandtryk
            // 
            this.buttonJordVandtryk.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonJordVandtryk, "buttonJordVandtryk");
            this.buttonJordVandtryk.Name = "buttonJordVandtryk";
            this.buttonJordVandtryk.UseVisualStyleBackColor = true;
            this.buttonJordVandtryk.Click += new System.EventHandler(this.buttonJordVandtryk_Click);
            // 
            // groupBoxBeton
            // 
            this.groupBoxBeton.Controls.Add(this.buttonStribefundament);
            this.groupBoxBeton.Controls.Add(this.buttonPunktfundament);
            this.groupBoxBeton.Controls.Add(this.buttonMinimumsarmering);
            this.groupBoxBeton.Controls.Add(this.buttonIndstoebtDorn);
            this.groupBoxBeton.Controls.Add(this.buttonGennemlokning);
            this.groupBoxBeton.Controls.Add(this.buttonBetonsoejleC);
            this.groupBoxBeton.Controls.Add(this.buttonArmering);
            this.groupBoxBeton.Controls.Add(this.buttonBetonsoejleR);
            this.groupBoxBeton.Controls.Add(this.buttonBetontvaersnitULS);
            this.groupBoxBeton.Controls.Add(this.buttonBetontvaersnitSLS);
            this.groupBoxBeton.Controls.Add(this.buttonBetonvaeg);
            this.groupBoxBeton.Controls.Add(this.buttonPlanspaendingstilstand);
            this.groupBoxBeton.Controls.Add(this.buttonStoebeskel);
            this.groupBoxBeton.Controls.Add(this.buttonSoejlelaengder);
            resources.ApplyResources(this.groupBoxBeton, "groupBoxBeton");
            this.groupBoxBeton.Name = "groupBoxBeton";
            this.groupBoxBeton.TabStop = false;
            // 
            // buttonMinimumsarmering
            // 
            this.buttonMinimumsarmering.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonMinimumsarmering, "buttonMinimumsarmering");
            this.buttonMinimumsarmering.Name = "buttonMinimumsarmering";
            this.buttonMinimumsarmering.UseVisualStyleBackColor = true;
            this.buttonMinimumsarmering.Click += new System.EventHandler(this.buttonMinimumsarmering_Click);
            // 
            // buttonIndstoebtDorn
            // 
            this.buttonIndstoebtDorn.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonIndstoebtDorn, "buttonIndstoebtDorn");
            this.buttonIndstoebtDorn.Name = "buttonIndstoebtDorn";
            this.buttonIndstoebtDorn.UseVisualStyleBackColor = true;
            this.buttonIndstoebtDorn.Click += new System.EventHandler(this.buttonIndstoebtDorn_Click);
            // 
            // buttonGennemlokning
            // 
            this.buttonGennemlokning.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonGennemlokning, "buttonGennemlokning");
            this.buttonGennemlokning.Name = "buttonGennemlokning";
            this.buttonGennemlokning.UseVisualStyleBackColor = true;
            this.buttonGennemlokning.Click += new System.EventHandler(this.buttonGennemlokning_Click);
            // 
            // buttonBetontvaersnitULS
            // 
            this.buttonBetontvaersnitULS.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonBetontvaersnitULS, "buttonBetontvaersnitULS");
            this.buttonBetontvaersnitULS.Name = "buttonBetontvaersnitULS";
            this.buttonBetontvaersnitULS.UseVisualStyleBackColor = true;
            this.buttonBetontvaersnitULS.Click += new System.EventHandler(this.buttonBetontvaersnitULS_Click);
            // 
            // buttonPunktfundament
            // 
            this.buttonPunktfundament.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonPunktfundament, "buttonPunktfundament");
            this.buttonPunktfundament.Name = "buttonPunktfundament";
            this.buttonPunktfundament.UseVisualStyleBackColor = true;
            this.buttonPunktfundament.Click += new System.EventHandler(this.buttonPunktfundament_Click);
            // 
            // buttonStribefundament
            // 
            this.buttonStribefundament.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonStribefundament, "buttonStribefundament");
            this.buttonStribefundament.Name = "buttonStribefundament";
            this.buttonStribefundament.UseVisualStyleBackColor = true;
            this.buttonStribefundament.Click += new System.EventHandler(this.buttonStribefundament_Click);
            // 
            // groupBoxFundering
            // 
            this.groupBoxFundering.Controls.Add(this.buttonDirekteFundering);
            this.groupBoxFundering.Controls.Add(this.buttonSaetningijordBallasttal);
            this.groupBoxFundering.Controls.Add(this.buttonPaelebaereevne);
            resources.ApplyResources(this.groupBoxFundering, "groupBoxFundering");
            this.groupBoxFundering.Name = "groupBoxFundering";
            this.groupBoxFundering.TabStop = false;
            // 
            // buttonDirekteFundering
            // 
            this.buttonDirekteFundering.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonDirekteFundering, "buttonDirekteFundering");
            this.buttonDirekteFundering.Name = "buttonDirekteFundering";
            this.buttonDirekteFundering.UseVisualStyleBackColor = true;
            this.buttonDirekteFundering.Click += new System.EventHandler(this.buttonDirekteFundering_Click);
            // 
            // groupBoxSteel
            // 
            this.groupBoxSteel.Controls.Add(this.buttonStaalsoejle);
            resources.ApplyResources(this.groupBoxSteel, "groupBoxSteel");
            this.groupBoxSteel.Name = "groupBoxSteel";
            this.groupBoxSteel.TabStop = false;
            // 
            // buttonStaalsoejle
            // 
            this.buttonStaalsoejle.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonStaalsoejle, "buttonStaalsoejle");
            this.buttonStaalsoejle.Name = "buttonStaalsoejle";
            this.buttonStaalsoejle.UseVisualStyleBackColor = true;
            this.buttonStaalsoejle.Click += new System.EventHandler(this.buttonStaalsoejle_Click);
            // 
            // buttonLatestProjects
            // 
            resources.ApplyResources(this.buttonLatestProjects, "buttonLatestProjects");
            this.buttonLatestProjects.Name = "buttonLatestProjects";
            this.buttonLatestProjects.UseVisualStyleBackColor = true;
            this.buttonLatestProjects.Click += new System.EventHandler(this.buttonRecentProjects_Click);
            // 
            // labelChat
            // 
            resources.ApplyResources(this.labelChat, "labelChat");
            this.labelChat.Name = "labelChat";
            // 
            // linkLabelChat
            // 
            resources.ApplyResources(this.linkLabelChat, "linkLabelChat");
            this.linkLabelChat.Name = "linkLabelChat";
            this.linkLabelChat.TabStop = true;
            this.linkLabelChat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelChat_LinkClicked);
            // 
            // groupBoxDiverse
            // 
            this.groupBoxDiverse.Controls.Add(this.buttonHonorar);
            resources.ApplyResources(this.groupBoxDiverse, "groupBoxDiverse");
            this.groupBoxDiverse.Name = "groupBoxDiverse";
            this.groupBoxDiverse.TabStop = false;
            // 
            // buttonHonorar
            // 
            this.buttonHonorar.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.buttonHonorar, "buttonHonorar");
            this.buttonHonorar.Name = "buttonHonorar";
            this.buttonHonorar.UseVisualStyleBackColor = true;
            this.buttonHonorar.Click += new System.EventHandler(this.buttonHonorar_Click);
            // 
            // linkLabelPrinoRelforelementprojekterende
            // 
            resources.ApplyResources(this.linkLabelPrinoRelforelementprojekterende, "linkLabelPrinoRelforelementprojekterende");
            this.linkLabelPrinoRelforelementprojekterende.Name = "linkLabelPrinoRelforelementprojekterende";
            this.linkLabelPrinoRelforelementprojekterende.TabStop = true;
            this.linkLabelPrinoRelforelementprojekterende.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPrinoRelforelementprojekterende_LinkClicked);
            // 
            // labelVersion
            // 
            resources.ApplyResources(this.labelVersion, "labelVersion");
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Text = "Version " + InstallationsVersion.Version;
            // 
            // FormPrinoRel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.linkLabelPrinoRelforelementprojekterende);
            this.Controls.Add(this.linkLabelChat);
            this.Controls.Add(this.labelChat);
            this.Controls.Add(this.buttonLatestProjects);
            this.Controls.Add(this.groupBoxDiverse);
            this.Controls.Add(this.groupBoxSteel);
            this.Controls.Add(this.groupBoxFundering);
            this.Controls.Add(this.groupBoxBeton);
            this.Controls.Add(this.groupBoxLast);
            this.Controls.Add(this.groupBoxStatik);
            this.Controls.Add(this.radioButtonEnglish);
            this.Controls.Add(this.radioButtonDansk);
            this.Controls.Add(this.buttonLuk);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.linkLabelStringermodelProgramdokumentation);
            this.Controls.Add(this.linkLabelSkivemodelProgramdokumentation);
            this.Controls.Add(this.labelProgramdokumentation);
            this.Controls.Add(this.linkLabelSkivemodelBrugervejledning);
            this.Controls.Add(this.linkLabelPrinoRelFAQ);
            this.Controls.Add(this.labelBrugervejledninger);
            this.Controls.Add(this.labelProgrammer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormPrinoRel";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBoxStatik.ResumeLayout(false);
            this.groupBoxLast.ResumeLayout(false);
            this.groupBoxBeton.ResumeLayout(false);
            this.groupBoxFundering.ResumeLayout(false);
            this.groupBoxSteel.ResumeLayout(false);
            this.groupBoxDiverse.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonSkivemodel;
        private System.Windows.Forms.LinkLabel linkLabelStringermodelProgramdokumentation;
        private System.Windows.Forms.LinkLabel linkLabelSkivemodelProgramdokumentation;
        private System.Windows.Forms.LinkLabel linkLabelSkivemodelBrugervejledning;
        private System.Windows.Forms.LinkLabel linkLabelPrinoRelFAQ;
        private System.Windows.Forms.Button buttonVindlast;
        private System.Windows.Forms.Button buttonSoejlelaengder;
        private System.Windows.Forms.Button buttonSaetningijordBallasttal;
        private System.Windows.Forms.Button buttonStoebeskel;
        private System.Windows.Forms.Button buttonRytmiskpersonlastDaek;
        private System.Windows.Forms.Button buttonRytmiskpersonlastBjaelke;
        private System.Windows.Forms.Button buttonRytmiskpersonlast;
        private System.Windows.Forms.Button buttonPaelebaereevne;
        private System.Windows.Forms.Button buttonPlanspaendingstilstand;
        private System.Windows.Forms.Button buttonBetonvaeg;
        private System.Windows.Forms.Button buttonBetontvaersnitSLS;
        private System.Windows.Forms.Button buttonBetontvaersnitULS;
        private System.Windows.Forms.Button buttonBetonsoejleR;
        private System.Windows.Forms.Button buttonBetonsoejleC;
        private System.Windows.Forms.Button buttonArmering;
        private System.Windows.Forms.Button buttonStringermodel;
        public System.Windows.Forms.Button buttonDaekBjaelker;
        public System.Windows.Forms.RadioButton radioButtonDansk;
        public System.Windows.Forms.RadioButton radioButtonEnglish;
        public System.Windows.Forms.Label labelProgrammer;
        public System.Windows.Forms.Label labelProgramdokumentation;
        public System.Windows.Forms.Label labelBrugervejledninger;
        public System.Windows.Forms.Button buttonLuk;
        private System.Windows.Forms.GroupBox groupBoxStatik;
        private System.Windows.Forms.GroupBox groupBoxLast;
        private System.Windows.Forms.GroupBox groupBoxBeton;
        private System.Windows.Forms.GroupBox groupBoxFundering;
        private System.Windows.Forms.Button buttonDirekteFundering;
        private System.Windows.Forms.Button buttonJordVandtryk;
        private System.Windows.Forms.Button buttonGennemlokning;
        private System.Windows.Forms.GroupBox groupBoxSteel;
        private System.Windows.Forms.Button buttonStaalsoejle;
        public System.Windows.Forms.Button buttonLatestProjects;
        private System.Windows.Forms.Label labelChat;
        private System.Windows.Forms.LinkLabel linkLabelChat;
        private System.Windows.Forms.Button buttonIndstoebtDorn;
        private System.Windows.Forms.Button buttonVindzoner;
        private System.Windows.Forms.Button buttonSneophobning;
        private System.Windows.Forms.GroupBox groupBoxDiverse;
        private System.Windows.Forms.Button buttonHonorar;
        private System.Windows.Forms.Button buttonMinimumsarmering;
        private System.Windows.Forms.LinkLabel linkLabelPrinoRelforelementprojekterende;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Button buttonPunktfundament;
        private System.Windows.Forms.Button buttonStribefundament;
    }
}
