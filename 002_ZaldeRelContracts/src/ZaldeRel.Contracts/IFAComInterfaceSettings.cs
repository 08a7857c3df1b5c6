namespace ZaldeRel.Contracts
{
    public interface IFAComInterfaceSettings : IFAPersistable
    {        
        int BaudRate { get; set; }
        int Mode { get; set; }
        string Name { get; set; }
        int Para { get; set; }
        int Typ { get; set; }
        int Special { get; }        

        string Para_Mode { get; set; }

        string Para_Type { get; set; }

        string Para_SettingsGui { get; set; }

        string Para_SettingsPersisten { get; set; }

        /// <summary>
        /// Liefert oder setzt, ob die Comschnittstelle in der Geraeteliste enthalten ist
        /// </summary>
        bool IsInSystem { get; set; }
    }
}
