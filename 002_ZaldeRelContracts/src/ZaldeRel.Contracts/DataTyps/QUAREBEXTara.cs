/*
 * Tare setting: an active flag and the tare value; the constructors only assign these.
 */
namespace ZaldeRel.Contracts.DataTyps
{
    public class QUAREBEXTara
    {
        public bool IsActiv;
        public float Value;
        

        public QUAREBEXTara() { }
        public QUAREBEXTara(bool isActiv, float value) 
        { 
            this.IsActiv=isActiv;
            this.Value=value;
        }
    }
}
