using System;

public class StandardScenario : ScenarioBase {
	public StandardScenario( GameController controller_, City city, BaseCityMenu buildingTile = null ) : base( controller_, city, buildingTile ) {
		maxLevel = 3;
		playerEffect = 31;
		text( Localizer.Lookup( "Improvement" ), String.Format( Localizer.Lookup( "Each house in this city grows\nbigger up to level {0}." ), maxLevel ) );
		tinyBuildingIcon = Localizer.Lookup( "Icons/Building/small_improvements" );
		bigBuildingIcon = Localizer.Lookup( "Icons/Building/big_improvements" );
		leftBuildingIcon = Localizer.Lookup( "" );
		columnWidth = 14;
		buildingOffset = -30;
		buildingSpeed = 250;
		initAnimation();

		level = 3;
		for ( var i = 0; i < 3; i++ ) {
			addBuilding( new[] { resolvePath( Localizer.Lookup( "Improvement/land-1" ) ), resolvePath( Localizer.Lookup( "Improvement/T1" ) ), resolvePath( Localizer.Lookup( "Improvement/T2" ) ), resolvePath( Localizer.Lookup( "Improvement/T3" ) ), resolvePath( Localizer.Lookup( "Improvement/L1" ) ), resolvePath( Localizer.Lookup( "Improvement/L2" ) ) } );
		}
	}

	protected override void AddStandardEntries() {
		addBuildingManually( new[] { Localizer.Lookup( "White" ), bigBuildingIcon, bigBuildingIcon } );
		addBuildingManually( new[] { Localizer.Lookup( "Patterns/3" ), Localizer.Lookup( "Patterns/4" ), bigBuildingIcon } );
		addBuildingManually( new[] { Localizer.Lookup( "" ), Localizer.Lookup( "Improvement/land-1" ), Localizer.Lookup( "Improvement/land-2" ) } );
		addBuildingManually( new[] { Localizer.Lookup( "" ), Localizer.Lookup( "Improvement/land-3" ), Localizer.Lookup( "Green" ) } );
		addBuildingManually( new[] { Localizer.Lookup( "Improvement/landmark-1" ), Localizer.Lookup( "Improvement/landmark-2" ), Localizer.Lookup( "" ) } );
	}
}
