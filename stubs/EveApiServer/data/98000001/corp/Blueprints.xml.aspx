<rowset name="blueprints">
  <row itemID="1000000020001" typeName="Cruiser Blueprint" runs="10" />
  <row itemID="1000000020002" typeName="Shuttle Blueprint" runs="-1" />
</rowset>
