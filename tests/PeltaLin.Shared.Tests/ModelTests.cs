/*
 * Checks three kinds of model helpers: the per-delivery-method price on both Item and
 * ItemResponse, reading a PolygonZone from JSON or from KML placemarks, and when an Address counts
 * as empty.
 */
using PeltaLin.Shared;
using PeltaLin.Shared.Responses;

namespace PeltaLin.Shared.Tests;

public class ModelTests
{
    [Theory]
    [InlineData(DeliveryMethods.Delivery, 11)]
    [InlineData(DeliveryMethods.TakeAway, 12)]
    [InlineData(DeliveryMethods.InLocal, 13)]
    public void GetPriceByDeliveryMethods_AddsTheMethodsOwnVariation(DeliveryMethods method, decimal expected)
    {
        // Each variation differs (1, 2, 3), so picking the wrong one would change the result; with
        // base 10 the expected 11, 12 and 13 identify which method was used.
        var item = new Item { BasePrice = 10m, DeliveryPriceVariation = 1m, TakeAwayPriceVariation = 2m, InLocalPriceVariation = 3m };
        var response = new ItemResponse { BasePrice = 10m, DeliveryPriceVariation = 1m, TakeAwayPriceVariation = 2m, InLocalPriceVariation = 3m };

        Assert.Equal(expected, item.GetPriceByDeliveryMethods(method));
        Assert.Equal(expected, response.GetPriceByDeliveryMethods(method));
    }

    [Fact]
    public void GetPolygons_ReadsAZoneStoredAsJson()
    {
        var zone = new PolygonZone { LatLngArrayJson = """[[{"lat":40.41,"lng":-3.70},{"lat":40.42,"lng":-3.69}],[{"lat":41.1,"lng":2.1}]]""" };

        var polygons = zone.GetPolygons();

        Assert.Equal(new[] { 2, 1 }, polygons.Select(p => p.Count));
        Assert.Equal((40.42m, -3.69m), (polygons[0][1].Lat, polygons[0][1].Lng));
    }

    [Fact]
    public void GetPolygons_ReadsKmlCoordinatesAndClosesEachRing()
    {
        // The coordinates are written longitude first, as KML does, with a third altitude value;
        // points are split by spaces and newlines, and one has a leading plus sign and a negative
        // latitude.
        var zone = new PolygonZone
        {
            LatLngArrayJson = """
                <Placemark><Polygon><outerBoundaryIs><LinearRing><coordinates>
                  -3.70,40.41,0.0 -3.69,40.42,0.0
                  +3.68,-40.40,0.0
                </coordinates></LinearRing></outerBoundaryIs></Polygon></Placemark>
                <Placemark><Polygon><outerBoundaryIs><LinearRing><coordinates>2.1,41.1,0.0 2.2,41.2,0.0</coordinates></LinearRing></outerBoundaryIs></Polygon></Placemark>
                """,
        };

        var polygons = zone.GetPolygons();

        // Three points become four and two become three because the first point is appended again
        // to close each ring; Assert.Same below shows it is the same object, not a copy.
        Assert.Equal(new[] { 4, 3 }, polygons.Select(p => p.Count));
        Assert.Equal((40.41m, -3.70m), (polygons[0][0].Lat, polygons[0][0].Lng));
        Assert.Equal((-40.40m, 3.68m), (polygons[0][2].Lat, polygons[0][2].Lng));
        Assert.Same(polygons[0][0], polygons[0][3]);
        Assert.Equal((41.1m, 2.1m), (polygons[1][2].Lat, polygons[1][2].Lng));
    }

    [Fact]
    public void IsEmptyAddress_IsTrueOnlyWithNoTextAndNoCoordinates()
    {
        Assert.True(new Address { Line1 = "", Town = null }.IsEmptyAddress());
        Assert.False(new Address { Town = "Madrid" }.IsEmptyAddress());
        Assert.False(new Address { Latitude = 40.41 }.IsEmptyAddress());
    }
}
