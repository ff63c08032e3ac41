namespace Renvalin.Subscription.Shared;

/// <summary>
/// Subscription package a payment is for.
/// </summary>
public enum SubscriptionPackage
{
}
