/*
 * Holds one data sample as a read-only value: an auto flag, the raw integer, a saturation flag, a
 * tag number and a text label. The constants give named tag numbers in separate ranges and
 * full-scale counts, but nothing in the struct checks Tag against them.
 */
namespace MAX30134EVKitGui
{
    public struct FifoData
    {
        /// <summary>
        /// Tags 0 to 12 form one block of four-sensor groups: DC current from 0, EIS real from 4,
        /// EIS imaginary from 8, then temperature. Sensor n sits at group base plus n minus 1.
        /// </summary>
        public const int Sensor1DCCurrent = 0;
        public const int Sensor2DCCurrent = 1;
        public const int Sensor3DCCurrent = 2;
        public const int Sensor4DCCurrent = 3;
        public const int Sensor1EisReal = 4;
        public const int Sensor2EisReal = 5;
        public const int Sensor3EisReal = 6;
        public const int Sensor4EisReal = 7;
        public const int Sensor1EisImaginary = 8;
        public const int Sensor2EisImaginary = 9;
        public const int Sensor3EisImaginary = 10;
        public const int Sensor4EisImaginary = 11;
        public const int Temperature = 12;
        
        /// <summary>
        /// From 208 each sensor takes four consecutive numbers, so sensor n starts at 208 +
        /// 4*(n-1). For example, sensor 3 starts at 216.
        /// </summary>
        public const int Sensor1WorkingAmplifierOutput = 208;
        public const int Sensor1WorkingElectrodePin = 209;
        public const int Sensor1ReferenceElectrodePin = 210;
        public const int Sensor1CounterElectrodePin = 211;

        public const int Sensor2WorkingAmplifierOutput = 212;
        public const int Sensor2WorkingElectrodePin = 213;
        public const int Sensor2ReferenceElectrodePin = 214;
        public const int Sensor2CounterElectrodePin = 215;

        public const int Sensor3WorkingAmplifierOutput = 216;
        public const int Sensor3WorkingElectrodePin = 217;
        public const int Sensor3ReferenceElectrodePin = 218;
        public const int Sensor3CounterElectrodePin = 219;

        public const int Sensor4WorkingAmplifierOutput = 220;
        public const int Sensor4WorkingElectrodePin = 221;
        public const int Sensor4ReferenceElectrodePin = 222;
        public const int Sensor4CounterElectrodePin = 223;

        public const int VddSupply = 224;
        public const int Ground = 225;

        public const int AnalogInput0 = 240;
        public const int AnalogInput1 = 241;
        public const int AnalogInput2 = 242;
        public const int AnalogInput3 = 243;

        public const int Sensor1EisDCCurrent = 245;
        public const int Sensor2EisDCCurrent = 246;
        public const int Sensor3EisDCCurrent = 247;
        public const int Sensor4EisDCCurrent = 248;

        /// <summary>
        /// 1 &lt;&lt; 16 is 65536 and 1 &lt;&lt; 12 is 4096, each one more than the largest
        /// unsigned value of that bit width.
        /// </summary>
        public const int SensorAdcMax = 1 << 16;
        public const int EisACAdcMax = 1 << 16;
        public const int EisDCAdcMax = 1 << 12;
        public const int SystemAdcMax = 1 << 12;

        /// <summary>
        /// This overload always sets Saturation to false. The setters are private, so values are
        /// fixed once built.
        /// </summary>
        public FifoData(bool auto, int data, int tag, string tagDesc)
        {
            this.Auto = auto;
            this.Data = data;
            this.Saturation = false;
            this.Tag = tag;
            this.TagDescription = tagDesc;
        }

        public FifoData(bool auto, int data, bool saturation, int tag, string tagDesc)
        {
            this.Auto = auto;
            this.Data = data;
            this.Saturation = saturation;
            this.Tag = tag;
            this.TagDescription = tagDesc;
        }

        public bool Auto { get; private set; }
        public int Data { get; private set; }
        public bool Saturation { get; private set; }
        public int Tag { get; private set; }
        public string TagDescription { get; private set; }
    }
}
