namespace JetOleDb { }
