using Xunit;

// The app's Xamarin.Forms state (Application.Current, Device, MessagingCenter) is process-wide: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
