/*
 * Holds one parsed CSV row: cycle, device and Modbus names, address text, numeric data type, sign
 * and endian codes, and variable name.
 */
namespace AirConnectUtilityTool.Class
{
    public class TargetData
    {
        public int cycle { get; set; }
        public string targetName { get; set; }
        public string modbusName { get; set; }
        public string address { get; set; }
        public int dataType { get; set; }
        public int sign { get; set; }
        public int endian { get; set; }
        public string valiableName { get; set; }

        public TargetData()
        {
        }
    }
}
