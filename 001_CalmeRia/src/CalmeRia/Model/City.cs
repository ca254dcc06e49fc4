/*
 * Holds a location code with its display name, exchange group and UTC offset. It raises
 * PropertyChanged when the code, name or exchange group actually changes. Implicit conversions
 * copy all four values to and from CityDBModel, so a City can be stored and read back without
 * field-by-field mapping.
 */
using CalmeRia.Database;
using CalmeRia.Utils;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CalmeRia.Model
{
    public class City : INotifyPropertyChanged
    {
        private string _originCode;

        public string OriginCode
        {
            get => _originCode;
            set
            {
                // The setter compares before assigning, so setting the same string again raises no
                // event. Name and ExchangeGroup follow the same rule.
                if (_originCode != value)
                {
                    _originCode = value;
                    OnPropertyChanged();
                }
            }
        }

        private string _name;

        public string Name
        {
            get => _name;
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged();
                }
            }
        }

        private string _exchangeGroup;

        public string ExchangeGroup
        {
            get => _exchangeGroup;
            set
            {
                if (_exchangeGroup != value)
                {
                    _exchangeGroup = value;
                    OnPropertyChanged();
                }
            }
        }

        public City ()
        {
        }

        /// <summary>
        /// ExchangeGroup defaults to an empty string here, while the other constructors leave it
        /// null. UTCOffset stays zero.
        /// </summary>
        public City(string code, string name, string exchangeGroup = "")
        {
            OriginCode = code;
            Name = name;
            ExchangeGroup = exchangeGroup;
        }

        /// <summary>
        /// Name comes from OriginCodeToName.GetName for the code. ExchangeGroup stays null and
        /// UTCOffset stays zero.
        /// </summary>
        public City(string code)
        {
            OriginCode = code;
            Name = OriginCodeToName.GetName(code);
        }

        public City(string code, string name, double utcOffset)
        {
            OriginCode = code;
            Name = name;
            UTCOffset = utcOffset;
        }

        /// <summary>
        /// Set without any notification, unlike the three properties above.
        /// </summary>
        public double UTCOffset { get; set; }

        /// <summary>
        /// Same text as ToString, so name Paris and code CDG give "Paris (CDG)".
        /// </summary>
        public string CityPickerDisplayName => $"{ Name} ({ OriginCode})";

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public override string ToString() => $"{Name} ({OriginCode})";

        /// <summary>
        /// Both conversions build a new object from OriginCode, ExchangeGroup, Name and UTCOffset,
        /// so the City and the database model share no state afterwards.
        /// </summary>
        public static implicit operator City(CityDBModel city) => new City
        {
            OriginCode = city.OriginCode,
            ExchangeGroup = city.ExchangeGroup,
            Name = city.Name,
            UTCOffset = city.UTCOffset
        };

        public static implicit operator CityDBModel(City city) => new CityDBModel
        {
            OriginCode = city.OriginCode,
            ExchangeGroup = city.ExchangeGroup,
            Name = city.Name,
            UTCOffset = city.UTCOffset
        };
    }
}
