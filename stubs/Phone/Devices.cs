// Stand-in de la plate-forme Windows Phone 7 (Microsoft.Devices.Sensors, System.Device.Location) :
// des capteurs qui ne donnent jamais de mesure. Les pages ne s'en servent pas en mode émulateur.
using System;

namespace Microsoft.Devices.Sensors
{
    public class Accelerometer
    {
        public event EventHandler<AccelerometerReadingEventArgs> ReadingChanged;

        public void Start()
        {
        }

        public void Stop()
        {
        }
    }

    public class AccelerometerReadingEventArgs : EventArgs
    {
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
    }
}

namespace System.Device.Location
{
    public class GeoCoordinate
    {
        public GeoCoordinate()
        {
        }

        public GeoCoordinate(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        /// <summary>
        /// Latitude and Longitude accept any value in this stub, unlike the platform's
        /// GeoCoordinate, which throws ArgumentOutOfRangeException outside -90..90 and -180..180.
        /// </summary>
        public double Latitude { get; set; }
        public double Longitude { get; set; }

        public override string ToString()
        {
            return FormattableString.Invariant($"{Latitude}, {Longitude}");
        }
    }

    public enum GeoPositionStatus
    {
        Ready,
        Initializing,
        NoData,
        Disabled
    }

    public class GeoPosition<T>
    {
        public T Location { get; }
    }

    public class GeoPositionChangedEventArgs<T> : EventArgs
    {
        public GeoPosition<T> Position { get; }
    }

    public class GeoPositionStatusChangedEventArgs : EventArgs
    {
        public GeoPositionStatus Status { get; }
    }

    public interface IGeoPositionWatcher<T>
    {
        event EventHandler<GeoPositionChangedEventArgs<T>> PositionChanged;
        event EventHandler<GeoPositionStatusChangedEventArgs> StatusChanged;
        void Start();
        void Stop();
    }

    public class GeoCoordinateWatcher : IGeoPositionWatcher<GeoCoordinate>
    {
        public event EventHandler<GeoPositionChangedEventArgs<GeoCoordinate>> PositionChanged;
        public event EventHandler<GeoPositionStatusChangedEventArgs> StatusChanged;

        /// <summary>
        /// Start raises no StatusChanged here, unlike the platform watcher, which reports status
        /// changes once started.
        /// </summary>
        public void Start()
        {
        }

        public void Stop()
        {
        }
    }
}
